namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The mapping of a runnable entity of a software component onto an entity of a BSW module that
    /// runs in its place.
    /// </summary>
    public interface ISwcBswRunnableMapping : IARObject, ISplitCarrier
    {
        IARPropertyDescriptor<IBswModuleEntity> BswEntityRef { get; }

        IARPropertyDescriptor<IIdentifiable> SwcRunnableRef { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
