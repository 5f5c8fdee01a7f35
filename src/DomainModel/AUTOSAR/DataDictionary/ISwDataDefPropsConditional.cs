namespace torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// One variant of the data definition properties of a data object.
    /// </summary>
    public interface ISwDataDefPropsConditional : ISwDataDefPropsContent
    {
    }
}
