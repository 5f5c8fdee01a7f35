/*
 * Declares the contract of a BSW module entry. Each property hands out a descriptor rather than a
 * raw value, so reading and setting go through the descriptor's Value and Set. The nullable types
 * of ServiceId, IsReentrant and IsSynchronous let an unset value read as null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The signature of a BSW module function: its arguments, return type and calling properties.
    /// </summary>
    public interface IBswModuleEntry : IARElement, ISplitCarrier
    {
        IPrimitiveDescriptor<string> FunctionPrototypeEmitter { get; }

        IPrimitiveDescriptor<uint?> ServiceId { get; }

        IPrimitiveDescriptor<string> Role { get; }

        IPrimitiveDescriptor<bool?> IsReentrant { get; }

        IPrimitiveDescriptor<bool?> IsSynchronous { get; }

        IPrimitiveDescriptor<BswCallTypeEnum> CallType { get; }

        IPrimitiveDescriptor<BswExecutionContextEnum> ExecutionContext { get; }

        IPrimitiveDescriptor<SwServiceImplPolicyEnum> SwServiceImplPolicy { get; }

        IPrimitiveDescriptor<BswEntryKindEnum> BswEntryKind { get; }

        /// <summary>
        /// ReturnType and Arguments are createable descriptors, so the descriptor can make the
        /// SwServiceArg children itself. The return type holds one argument, and Arguments holds a
        /// list.
        /// </summary>
        ICreateablePropertyDescriptor<ISwServiceArg> ReturnType { get; }

        ICreateableListDescriptor<ISwServiceArg> Arguments { get; }

        /// <summary>
        /// Has the same shape as ISwServiceArg.CheckIsCompatibleArgument: a bool answer and a
        /// message list that receives the differences.
        /// </summary>
        bool CheckIsCompatible(IBswModuleEntry other, IList<RawMessage> result);
    }
}
