/*
 * Settable static descriptor definitions for the properties of an ECUC module configuration values
 * element, shared process-wide and null until assigned. Five are read-only definitions: definition
 * filename, refined module definition, working directory, build action manifests and inactive
 * module configurations. PluginTimeStamps is a primitive list, and the rest are ordinary property,
 * primitive and list definitions.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucModuleConfigurationValuesStatic
    {
        public static IReadOnlyPropertyDescriptorStatic DefinitionFilename { get; set; }
        public static IReadOnlyPropertyDescriptorStatic RefinedModuleDefinition { get; set; }
        public static IReadOnlyPropertyDescriptorStatic WorkingDirectory { get; set; }
        public static IPrimitiveListDescriptorStatic PluginTimeStamps { get; set; }
        public static IReadOnlyListDescriptorStatic BuildActionManifests { get; set; }
        public static IReadOnlyListDescriptorStatic InactiveModuleConfigurations { get; set; }
        public static IPropertyDescriptorStatic DefinitionRef { get; set; }
        public static IPrimitiveDescriptorStatic EcucDefEdition { get; set; }
        public static IPrimitiveDescriptorStatic ImplementationConfigVariant { get; set; }
        public static IPropertyDescriptorStatic ModuleDescriptionRef { get; set; }
        public static IPrimitiveDescriptorStatic PostBuildVariantUsed { get; set; }
        public static IListDescriptorStatic Containers { get; set; }
    }
}
