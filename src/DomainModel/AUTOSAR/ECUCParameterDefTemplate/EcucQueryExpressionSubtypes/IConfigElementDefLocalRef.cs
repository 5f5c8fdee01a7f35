namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucQueryExpressionSubtypes
{
    /// <summary>
    /// A configuration element definition that a query expression can name relative to its context.
    /// </summary>
    public interface IConfigElementDefLocalRef
    {
    }
}
