namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The configuration class in which the multiplicity of a container or parameter may be
    /// changed, for one configuration variant.
    /// </summary>
    public interface IEcucMultiplicityConfigurationClass : IEcucAbstractConfigurationClass
    {
    }
}
