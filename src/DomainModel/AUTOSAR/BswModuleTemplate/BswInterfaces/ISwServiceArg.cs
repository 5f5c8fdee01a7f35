/*
 * Declares the contract of one argument or return value: its direction, its data definition
 * properties and an optional variation point, each reached through a descriptor. SwServiceArg
 * implements it. Its compatibility check compares the direction and the implementation data type
 * path, and with a null message list it stops at the first difference.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An argument or the return value of a BSW module entry.
    /// </summary>
    public interface ISwServiceArg : IIdentifiable, ISplitCarrier
    {
        IPrimitiveDescriptor<ArgumentDirectionEnum?> Direction { get; }

        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        bool CheckIsCompatibleArgument(ISwServiceArg other, IList<RawMessage> result);
    }
}
