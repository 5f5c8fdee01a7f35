/*
 * Declares what every implementation offers beyond an AUTOSAR element: a nullable vendor number
 * held in a primitive descriptor, and access to the internal behavior it implements.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The implementation of a component or module.
    /// </summary>
    public interface IImplementation : IARElement
    {
        IPrimitiveDescriptor<uint?> VendorId { get; }

        IInternalBehavior GetInternalBehavior();
    }
}
