namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// A parameter: a data object whose value is fixed while the software runs.
    /// </summary>
    public interface IParameterDataPrototype : IAutosarDataPrototype
    {
    }
}
