/*
 * Holds the static descriptor of the entry reference of an operation invoked event; it is null
 * until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswOperationInvokedEventStatic
    {
        public static IPropertyDescriptorStatic EntryRef { get; set; }
    }
}
