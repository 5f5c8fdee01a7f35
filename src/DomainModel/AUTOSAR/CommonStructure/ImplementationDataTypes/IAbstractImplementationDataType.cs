namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

    /// <summary>
    /// A data type as the implementation sees it.
    /// </summary>
    public interface IAbstractImplementationDataType : IAutosarDataType
    {
    }
}
