/*
 * Static descriptor slots for a container definition: two lists, for destination URI refs and
 * multiplicity config classes, and three primitives; like the other static holders here, it
 * assigns none.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucContainerDefStatic
    {
        public static IListDescriptorStatic DestinationUriRefs { get; set; }
        public static IListDescriptorStatic MultiplicityConfigClasses { get; set; }
        public static IPrimitiveDescriptorStatic Origin { get; set; }
        public static IPrimitiveDescriptorStatic PostBuildVariantMultiplicity { get; set; }
        public static IPrimitiveDescriptorStatic RequiresIndex { get; set; }
    }
}
