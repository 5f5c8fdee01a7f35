namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The catalogs of meta-classes, by their context number.
    /// </summary>
    public enum AutosarCatalog
    {
        AUTOSAR = 101,
    }
}
