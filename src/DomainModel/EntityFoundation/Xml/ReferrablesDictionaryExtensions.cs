namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The lookup of <see cref="ReferrablesDictionary"/> for callers that receive the found position
    /// in a new variable.
    /// </summary>
    public static class ReferrablesDictionaryExtensions
    {
        public static ARObject TryGetByKey(this ReferrablesDictionary dictionary, string key, out int index)
        {
            index = -1;
            return dictionary.TryGetByKey(key, ref index);
        }
    }
}
