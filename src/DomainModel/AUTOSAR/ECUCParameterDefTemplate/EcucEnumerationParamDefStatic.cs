/*
 * Static descriptor slots for an enumeration parameter definition: default value forms, the
 * literal list, and the same split bookkeeping slots the literal holder has.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucEnumerationParamDefStatic
    {
        /// <summary>
        /// The default value spans three primitive slots, blueprint value and name pattern beside
        /// the plain value.
        /// </summary>
        public static IPrimitiveDescriptorStatic DefaultValueBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic DefaultValueNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic DefaultValue { get; set; }
        public static IListDescriptorStatic Literals { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
