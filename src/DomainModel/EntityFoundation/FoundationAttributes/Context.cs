namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The context numbers of the meta-class registry.
    /// </summary>
    public static class Context
    {
        public const long SoftwareModels = (long)IDs.AUTOSAR;

        public enum IDs
        {
            AUTOSAR = 101,
        }
    }
}
