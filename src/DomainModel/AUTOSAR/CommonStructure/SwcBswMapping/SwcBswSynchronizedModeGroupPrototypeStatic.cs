/*
 * Holds static descriptor slots for the properties of a synchronized mode group prototype: the BSW
 * and SWC mode group references, its variation point, its project file references and its split
 * carrier data. Each slot is a settable static property, so it is null until something assigns it.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class SwcBswSynchronizedModeGroupPrototypeStatic
    {
        public static IPropertyDescriptorStatic BswModeGroupRef { get; set; }
        public static IPropertyDescriptorStatic SwcModeGroupIref { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        /// <summary>
        /// Typed as a read-only descriptor, unlike the others, so whatever is stored here describes
        /// a value that is read but not set through it.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
