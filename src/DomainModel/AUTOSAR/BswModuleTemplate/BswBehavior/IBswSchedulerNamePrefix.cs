namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A prefix that the BSW scheduler puts before the names of the scheduler APIs of a module's
    /// entities.
    /// </summary>
    public interface IBswSchedulerNamePrefix : IReferrable, ISplitCarrier
    {
        IPrimitiveDescriptor<string> Symbol { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
