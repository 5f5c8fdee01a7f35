/*
 * Extends an implementation with a reference to the internal behavior it implements and a string
 * vendor API infix, both exposed as descriptors rather than plain values.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The implementation of a BSW module behavior.
    /// </summary>
    public interface IBswImplementation : IImplementation, ISplitCarrier
    {
        IARPropertyDescriptor<IBswInternalBehavior> BehaviorRef { get; }

        IPrimitiveDescriptor<string> VendorApiInfix { get; }
    }
}
