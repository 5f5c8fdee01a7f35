namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A partition of a BSW module that events and accesses can be limited to.
    /// </summary>
    public interface IBswDistinguishedPartition : IIdentifiable, ISplitCarrier
    {
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
