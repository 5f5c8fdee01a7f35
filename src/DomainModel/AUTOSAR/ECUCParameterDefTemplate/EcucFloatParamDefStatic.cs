/*
 * Static descriptor slots for a float parameter definition: default, minimum and maximum as single
 * properties, plus the split bookkeeping slots; the integer holder has the same seven names.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucFloatParamDefStatic
    {
        public static IPropertyDescriptorStatic DefaultValue { get; set; }
        public static IPropertyDescriptorStatic Max { get; set; }
        public static IPropertyDescriptorStatic Min { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
