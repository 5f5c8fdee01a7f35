namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The ARXML names of the BswModuleDescription properties that are not split keys: the name
    /// under which a property stands in a split-key list and the name of its XML element.
    /// </summary>
    internal static class Reflection
    {
        public static (string Name, string XmlElementName) BlueprintPolicys => Of(BswModuleDescription.BlueprintPolicysStatic);

        public static (string Name, string XmlElementName) ModuleId => Of(BswModuleDescription.ModuleIdStatic);

        private static (string Name, string XmlElementName) Of(IBaseDescriptorStatic descriptor)
        {
            string xmlName = XmlNames.FromClassName(descriptor.Name);
            return (xmlName, xmlName);
        }
    }
}
