namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// A data type as the application sees it, mapped to an implementation data type by a data type
    /// mapping set.
    /// </summary>
    public interface IApplicationDataType : IAutosarDataType
    {
    }
}
