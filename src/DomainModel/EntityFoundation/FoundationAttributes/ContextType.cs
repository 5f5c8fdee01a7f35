namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The kinds of registry entries, by who defines the meta-class.
    /// </summary>
    public enum ContextType
    {
        torneTec = 1,
    }
}
