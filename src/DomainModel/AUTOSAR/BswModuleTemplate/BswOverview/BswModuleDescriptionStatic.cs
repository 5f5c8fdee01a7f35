/*
 * Holds one settable static descriptor slot for each property of a BSW module description. Nearly
 * all are list slots, covering its entries, dependencies, documentations, mode groups, triggers,
 * client-server entries, data, behaviors and blueprint policies; ModuleId is the one primitive
 * slot. Nothing in this class assigns them, so each reads null until it is set, and code reading
 * one has to run after that.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModuleDescriptionStatic
    {
        public static IListDescriptorStatic ExpectedEntrys { get; set; }
        public static IListDescriptorStatic ImplementedEntrys { get; set; }
        public static IPrimitiveDescriptorStatic ModuleId { get; set; }
        public static IListDescriptorStatic BswModuleDocumentations { get; set; }
        public static IListDescriptorStatic BswModuleDependencys { get; set; }
        public static IListDescriptorStatic ProvidedModeGroups { get; set; }
        public static IListDescriptorStatic RequiredModeGroups { get; set; }
        public static IListDescriptorStatic ReleasedTriggers { get; set; }
        public static IListDescriptorStatic RequiredTriggers { get; set; }
        public static IListDescriptorStatic ProvidedClientServerEntrys { get; set; }
        public static IListDescriptorStatic RequiredClientServerEntrys { get; set; }
        public static IListDescriptorStatic ProvidedDatas { get; set; }
        public static IListDescriptorStatic RequiredDatas { get; set; }
        public static IListDescriptorStatic InternalBehaviors { get; set; }
        public static IListDescriptorStatic BlueprintPolicys { get; set; }
    }
}
