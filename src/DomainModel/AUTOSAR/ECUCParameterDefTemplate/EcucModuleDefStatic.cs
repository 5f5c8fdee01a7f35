/*
 * Keeps one shared static descriptor slot for each property of a module definition, covering
 * values, references, lists and multiplicity. Each slot is a settable auto-property, so it is null
 * until something assigns it. Descriptor instances then use these slots as their identity, as
 * VariationPointStatic does in the conditional classes.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Internal and static: one set of slots per application domain, visible only inside this
    /// assembly.
    /// </summary>
    internal static class EcucModuleDefStatic
    {
        public static IPrimitiveDescriptorStatic ApiServicePrefixBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic ApiServicePrefixNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic ApiServicePrefix { get; set; }
        public static IPrimitiveDescriptorStatic PostBuildVariantSupport { get; set; }
        public static IPropertyDescriptorStatic RefinedModuleDefRef { get; set; }
        public static IPrimitiveListDescriptorStatic SupportedConfigVariants { get; set; }
        public static IListDescriptorStatic Containers { get; set; }
        public static IListDescriptorStatic BlueprintPolicys { get; set; }
        public static IPropertyDescriptorStatic RelatedTraceItemRef { get; set; }
        public static IListDescriptorStatic EcucValidationConds { get; set; }
        public static IPropertyDescriptorStatic EcucCond { get; set; }
        public static IPropertyDescriptorStatic LowerMultiplicity { get; set; }
        public static IPropertyDescriptorStatic UpperMultiplicity { get; set; }
        public static IPropertyDescriptorStatic UpperMultiplicityInfinite { get; set; }
        public static IPrimitiveDescriptorStatic Scope { get; set; }
    }
}
