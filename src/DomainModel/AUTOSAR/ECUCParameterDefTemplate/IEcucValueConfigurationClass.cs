namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The configuration class of a value for one configuration variant.
    /// </summary>
    public interface IEcucValueConfigurationClass : IEcucAbstractConfigurationClass
    {
    }
}
