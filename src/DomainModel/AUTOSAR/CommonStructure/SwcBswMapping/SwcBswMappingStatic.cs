/*
 * Holds settable static descriptors for two references and three lists of the SwcBswMapping
 * element. As auto-properties, each one is null until some code assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class SwcBswMappingStatic
    {
        public static IPropertyDescriptorStatic BswBehaviorRef { get; set; }
        public static IListDescriptorStatic RunnableMappings { get; set; }
        public static IPropertyDescriptorStatic SwcBehaviorRef { get; set; }
        public static IListDescriptorStatic SynchronizedModeGroups { get; set; }
        public static IListDescriptorStatic SynchronizedTriggers { get; set; }
    }
}
