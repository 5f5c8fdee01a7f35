/*
 * Holds the static descriptors of a BSW module entity. There are seven lists: accessed and managed
 * mode groups, activation, call, data receive and data send points, and issued triggers. There are
 * three single properties: the implemented entry reference, the scheduler name prefix reference
 * and the variation point. All stay null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModuleEntityStatic
    {
        public static IListDescriptorStatic AccessedModeGroups { get; set; }
        public static IListDescriptorStatic ActivationPoints { get; set; }
        public static IListDescriptorStatic CallPoints { get; set; }
        public static IListDescriptorStatic DataReceivePoints { get; set; }
        public static IListDescriptorStatic DataSendPoints { get; set; }
        public static IPropertyDescriptorStatic ImplementedEntryRef { get; set; }
        public static IListDescriptorStatic IssuedTriggers { get; set; }
        public static IListDescriptorStatic ManagedModeGroups { get; set; }
        public static IPropertyDescriptorStatic SchedulerNamePrefixRef { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
    }
}
