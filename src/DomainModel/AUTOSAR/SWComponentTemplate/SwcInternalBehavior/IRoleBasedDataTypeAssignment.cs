/*
 * Declares an assignment that links a role, given as text, to an implementation data type
 * reference. It can carry a variation point and acts as a split carrier.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Assigns an implementation data type to the role it plays in a service dependency.
    /// </summary>
    public interface IRoleBasedDataTypeAssignment : IARObject, ISplitCarrier
    {
        IPrimitiveDescriptor<string> Role { get; }

        IARPropertyDescriptor<IAbstractImplementationDataType> UsedImplementationDataTypeRef { get; }

        /// <summary>
        /// Creatable on demand, like the variation points of the other split carriers in this
        /// model.
        /// </summary>
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
