namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// An application data type for a single value.
    /// </summary>
    public interface IApplicationPrimitiveDataType : IApplicationDataType
    {
    }
}
