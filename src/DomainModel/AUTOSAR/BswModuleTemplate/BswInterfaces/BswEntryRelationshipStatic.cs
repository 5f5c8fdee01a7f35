/*
 * Holds static descriptor slots for a relationship between two BSW module entries: its from and to
 * references and its type, each null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswEntryRelationshipStatic
    {
        public static IPropertyDescriptorStatic FromRef { get; set; }
        public static IPropertyDescriptorStatic ToRef { get; set; }
        public static IPrimitiveDescriptorStatic BswEntryRelationshipType { get; set; }
    }
}
