namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A part of a behavior in which code must not be interrupted by other code that uses the same
    /// area.
    /// </summary>
    public interface IExclusiveArea : IIdentifiable, ISplitCarrier
    {
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
