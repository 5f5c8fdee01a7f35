/*
 * Holds static descriptor slots for the list properties of a BSW internal behavior, one slot per
 * collection, such as events, entities, policies and partitions. Each slot is a settable static
 * auto-property, so it starts null and holds whatever descriptor is assigned to it; this class
 * assigns none.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswInternalBehaviorStatic
    {
        public static IListDescriptorStatic SendPolicys { get; set; }
        public static IListDescriptorStatic VariationPointProxys { get; set; }
        public static IListDescriptorStatic InternalTriggeringPoints { get; set; }
        public static IListDescriptorStatic Entitys { get; set; }
        public static IListDescriptorStatic Events { get; set; }
        public static IListDescriptorStatic TriggerDirectImplementations { get; set; }
        public static IListDescriptorStatic ModeSenderPolicys { get; set; }
        public static IListDescriptorStatic ModeReceiverPolicys { get; set; }
        public static IListDescriptorStatic ServiceDependencys { get; set; }
        public static IListDescriptorStatic PerInstanceParameters { get; set; }
        public static IListDescriptorStatic SchedulerNamePrefixs { get; set; }
        public static IListDescriptorStatic ReceptionPolicys { get; set; }
        public static IListDescriptorStatic DistinguishedPartitions { get; set; }
        /// <summary>
        /// These two slots use IReadOnlyListDescriptorStatic; every other slot in this class uses
        /// IListDescriptorStatic.
        /// </summary>
        public static IReadOnlyListDescriptorStatic Implementations { get; set; }
        public static IReadOnlyListDescriptorStatic SwcBswMappings { get; set; }
        public static IListDescriptorStatic ArTypedPerInstanceMemorys { get; set; }
        public static IListDescriptorStatic BswPerInstanceMemoryPolicys { get; set; }
        public static IListDescriptorStatic ClientPolicys { get; set; }
        public static IListDescriptorStatic ExclusiveAreaPolicys { get; set; }
        public static IListDescriptorStatic IncludedDataTypeSets { get; set; }
        public static IListDescriptorStatic IncludedModeDeclarationGroupSets { get; set; }
        public static IListDescriptorStatic InternalTriggeringPointPolicys { get; set; }
        public static IListDescriptorStatic ParameterPolicys { get; set; }
        public static IListDescriptorStatic ReleasedTriggerPolicys { get; set; }
    }
}
