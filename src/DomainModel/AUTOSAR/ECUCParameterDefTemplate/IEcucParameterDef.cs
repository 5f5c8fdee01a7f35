namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The definition of a configuration parameter.
    /// </summary>
    public interface IEcucParameterDef : IEcucCommonAttributes
    {
    }
}
