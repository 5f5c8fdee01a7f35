/*
 * Holds a settable static descriptor slot for the asynchronous server call point reference; it
 * starts null and is not assigned here.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswAsynchronousServerCallResultPointStatic
    {
        public static IPropertyDescriptorStatic AsynchronousServerCallPointRef { get; set; }
    }
}
