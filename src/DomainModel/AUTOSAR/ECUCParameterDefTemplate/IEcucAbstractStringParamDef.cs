namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The common part of all string-like parameter definitions.
    /// </summary>
    public interface IEcucAbstractStringParamDef : IEcucParameterDef
    {
    }
}
