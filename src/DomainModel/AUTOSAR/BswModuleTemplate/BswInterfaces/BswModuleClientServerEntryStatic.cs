/*
 * Holds static descriptor slots for a client-server entry: the encapsulated entry reference, the
 * reentrant and synchronous flags, the variation point and the split-carrier bookkeeping; each
 * stays null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswModuleClientServerEntryStatic
    {
        public static IPropertyDescriptorStatic EncapsulatedEntryRef { get; set; }
        public static IPrimitiveDescriptorStatic IsReentrant { get; set; }
        public static IPrimitiveDescriptorStatic IsSynchronous { get; set; }
        public static IPropertyDescriptorStatic VariationPoint { get; set; }
        public static IListDescriptorStatic AutosarProjectFileRefs { get; set; }
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; set; }
        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; set; }
        /// <summary>
        /// ReadableSplitKey is the only read-only descriptor slot here.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; set; }
    }
}
