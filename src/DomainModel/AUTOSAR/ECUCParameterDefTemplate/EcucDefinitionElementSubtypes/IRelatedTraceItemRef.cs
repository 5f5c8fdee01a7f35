namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucDefinitionElementSubtypes
{
    /// <summary>
    /// A traceable item that an ECUC definition can be related to.
    /// </summary>
    public interface IRelatedTraceItemRef
    {
    }
}
