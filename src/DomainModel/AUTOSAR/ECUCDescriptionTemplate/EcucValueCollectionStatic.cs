/*
 * Holds the descriptor statics of an ECUC value collection as settable static properties: the
 * EventMapping options, BuildActionManifests, EcuExtractRef and EcucValues. Nothing here assigns
 * them, so each stays null until it is set elsewhere.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucValueCollectionStatic
    {
        public static IReadOnlyPropertyDescriptorStatic EventMappingDeleteInvalidMappings { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingDeleteUnusedTasks { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingCheckForModelingErrors { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingAllowInitFunctions { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingCombineTasks { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingAllowCombinationOfRteAndBswEventTasks { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingOptimizeOrderOfEvents { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingUseRateMonotonicScheduling { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingOptimizeMappingOfServerRunnables { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingDefaultPriority { get; set; }
        public static IReadOnlyPropertyDescriptorStatic EventMappingPriorityIncrement { get; set; }
        /// <summary>
        /// Only EcucValues is typed as a writable list static and only EcuExtractRef as a writable
        /// property static; all the others are read-only descriptor statics.
        /// </summary>
        public static IReadOnlyListDescriptorStatic BuildActionManifests { get; set; }
        public static IPropertyDescriptorStatic EcuExtractRef { get; set; }
        public static IListDescriptorStatic EcucValues { get; set; }
    }
}
