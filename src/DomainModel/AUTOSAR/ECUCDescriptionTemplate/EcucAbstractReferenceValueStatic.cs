/*
 * Holds one descriptor definition per property of an abstract ECUC reference value, as settable
 * static properties shared by every instance in the process; each is null until some code assigns
 * it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucAbstractReferenceValueStatic
    {
        public static IPropertyDescriptorStatic DefinitionRef { get; set; }
        public static IListDescriptorStatic Annotations { get; set; }
        public static IPrimitiveDescriptorStatic IsAutoValue { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IPropertyDescriptorStatic AutosarProjectFileRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
