namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// A variable: a data object whose value can change.
    /// </summary>
    public interface IVariableDataPrototype : IAutosarDataPrototype
    {
    }
}
