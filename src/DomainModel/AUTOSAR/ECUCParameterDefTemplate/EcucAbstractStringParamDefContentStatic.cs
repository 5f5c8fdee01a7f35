/*
 * Holds the descriptor statics of EcucAbstractStringParamDefContent as settable static properties,
 * null until assigned elsewhere. They cover the split bookkeeping (project file references, active
 * and main split carrier, readable split key) beside DefaultValue, its blueprint value, MaxLength,
 * MinLength and RegularExpression.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucAbstractStringParamDefContentStatic
    {
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
        public static IPrimitiveDescriptorStatic DefaultValueBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic DefaultValue { get; set; }
        public static IPrimitiveDescriptorStatic MaxLength { get; set; }
        public static IPrimitiveDescriptorStatic MinLength { get; set; }
        public static IPrimitiveDescriptorStatic RegularExpression { get; set; }
    }
}
