namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference to a BSW module description that may exist in some variants only.
    /// </summary>
    public interface IBswModuleDescriptionRefConditional : IARObject, ISplitCarrier
    {
        IARPropertyDescriptor<IBswModuleDescription> BswModuleDescriptionRef { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
