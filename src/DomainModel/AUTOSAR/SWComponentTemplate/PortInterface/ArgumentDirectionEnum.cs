namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The direction in which an argument passes data (DIRECTION).
    /// </summary>
    public enum ArgumentDirectionEnum
    {
        IN,
        INOUT,
        OUT
    }
}
