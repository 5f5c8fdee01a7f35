/*
 * Static descriptor slots for a query expression's mixed content and its global and local
 * definition reference lists, null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class EcucQueryExpressionStatic
    {
        public static IMixedContentDescriptorStatic MixedContent { get; set; }
        public static IListDescriptorStatic ConfigElementDefGlobalRef { get; set; }
        public static IListDescriptorStatic ConfigElementDefLocalRef { get; set; }
    }
}
