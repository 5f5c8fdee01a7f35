/*
 * Holds one static descriptor slot per attribute; each is a settable auto-property with no
 * initializer, so it stays null until code outside this class assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucCommonAttributesStatic
    {
        public static IListDescriptorStatic MultiplicityConfigClasses { get; set; }
        public static IPrimitiveDescriptorStatic Origin { get; set; }
        public static IPrimitiveDescriptorStatic PostBuildVariantMultiplicity { get; set; }
        public static IPrimitiveDescriptorStatic PostBuildVariantValue { get; set; }
        public static IPrimitiveDescriptorStatic RequiresIndex { get; set; }
        public static IListDescriptorStatic ValueConfigClasses { get; set; }
    }
}
