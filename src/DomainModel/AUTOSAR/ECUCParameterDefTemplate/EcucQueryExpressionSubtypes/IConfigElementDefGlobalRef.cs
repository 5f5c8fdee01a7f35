namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucQueryExpressionSubtypes
{
    /// <summary>
    /// A configuration element definition that a query expression can name by its absolute path.
    /// </summary>
    public interface IConfigElementDefGlobalRef
    {
    }
}
