/*
 * Settable static descriptor definitions for the properties of an ECUC container value, shared by
 * all instances and null until assigned. Besides the definition, the parameter, reference and
 * sub-container lists and the index, they cover the split bookkeeping: project file references,
 * active and main split carrier references and the readable split key.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucContainerValueStatic
    {
        public static IPropertyDescriptorStatic DefinitionRef { get; set; }
        public static IListDescriptorStatic ParameterValues { get; set; }
        public static IListDescriptorStatic ReferenceValues { get; set; }
        public static IListDescriptorStatic SubContainers { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IPrimitiveDescriptorStatic Index { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
