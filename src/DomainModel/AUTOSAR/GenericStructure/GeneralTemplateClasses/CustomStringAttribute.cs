namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A user-defined text attribute of an element: its name and value.
    /// </summary>
    public class CustomStringAttribute
    {
        public CustomStringAttribute(string name, string stringAttributeValue)
        {
            Name = name;
            StringAttributeValue = stringAttributeValue;
        }

        public string Name { get; }

        public string StringAttributeValue { get; }
    }
}
