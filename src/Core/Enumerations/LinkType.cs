namespace torneTec.SystemDesk.Core.Enumerations
{
    /// <summary>
    /// The kind of object a parameter of a <see cref="RawMessage"/> links to.
    /// </summary>
    public enum LinkType
    {
        Entity,
    }
}
