/*
 * Keeps one static descriptor slot for each property of a BSW implementation, from the vendor API
 * infix with its blueprint and name-pattern values to the behavior and configuration references;
 * each slot stays null until assigned.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    internal static class BswImplementationStatic
    {
        public static IPrimitiveDescriptorStatic VendorApiInfixBlueprintValue { get; set; }
        public static IPrimitiveDescriptorStatic VendorApiInfixNamePattern { get; set; }
        public static IPrimitiveDescriptorStatic ArReleaseVersion { get; set; }
        /// <summary>
        /// BehaviorRef is a single reference, while the configuration and vendor module-definition
        /// slots are list descriptors.
        /// </summary>
        public static IPropertyDescriptorStatic BehaviorRef { get; set; }
        public static IListDescriptorStatic PreconfiguredConfigurationRefs { get; set; }
        public static IListDescriptorStatic RecommendedConfigurationRefs { get; set; }
        public static IPrimitiveDescriptorStatic VendorApiInfix { get; set; }
        public static IListDescriptorStatic VendorSpecificModuleDefRefs { get; set; }
    }
}
