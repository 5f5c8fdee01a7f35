namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The lookup of <see cref="ReferrablesDictionary"/> for callers that keep the found position in
    /// a variable they update in place.
    /// </summary>
    public static class ReferrablesDictionaryExtensions
    {
        public static ARObject TryGetByKey(this ReferrablesDictionary dictionary, string key, ref int index)
        {
            ARObject item = dictionary.TryGetByKey(key, out int found);
            index = found;
            return item;
        }
    }
}
