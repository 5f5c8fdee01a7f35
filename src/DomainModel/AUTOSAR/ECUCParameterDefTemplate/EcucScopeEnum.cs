namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The scope of a configuration element (SCOPE): visible to the whole ECU or only local to its
    /// module. <see cref="Undefined"/> stands for no SCOPE element.
    /// </summary>
    public enum EcucScopeEnum
    {
        Undefined,
        ECU,
        LOCAL,
    }
}
