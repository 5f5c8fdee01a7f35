/*
 * Declares the contract of a trigger: an identifiable element that can be split over project files
 * and carries an optional variation point.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A trigger that a module releases or requires.
    /// </summary>
    public interface ITrigger : IIdentifiable, ISplitCarrier
    {
        /// <summary>
        /// Createable, so the variation point can be absent and created on demand.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
