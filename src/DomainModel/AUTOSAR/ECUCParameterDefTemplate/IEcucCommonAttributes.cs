namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The attributes that parameter and reference definitions share.
    /// </summary>
    public interface IEcucCommonAttributes : IEcucDefinitionElement
    {
    }
}
