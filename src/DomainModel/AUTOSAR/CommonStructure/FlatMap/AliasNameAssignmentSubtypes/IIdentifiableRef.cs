namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes
{
    /// <summary>
    /// An element that an alias name assignment can name.
    /// </summary>
    public interface IIdentifiableRef
    {
    }
}
