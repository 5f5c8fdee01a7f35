/*
 * Declares the read-only contract for a module description: an optional unsigned module id and
 * nine child lists. Each member is exposed as a descriptor rather than a raw value, and callers
 * read and change the data through those descriptors. The lists are typed by their item
 * interfaces, so users work with interfaces while the implementing class stores the concrete
 * types.
 */
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview
{
    /// <summary>
    /// Extends IARElement, so a module description is also usable wherever an ARElement contract is
    /// expected.
    /// </summary>
    public interface IBswModuleDescription
      : IARElement
    {
        /// <summary>
        /// The id is nullable, and null means no module id is set.
        /// </summary>
        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<uint?> ModuleId { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation> BswModuleDocumentations { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> ProvidedEntrys { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> OutgoingCallbacks { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.IBswModuleDependency> BswModuleDependencys { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> ProvidedModeGroups { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> RequiredModeGroups { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> ReleasedTriggers { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> RequiredTriggers { get; }

        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior> InternalBehaviors { get; }
   }
}
