namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes
{
    /// <summary>
    /// An element on the second side of a view map.
    /// </summary>
    public interface ISecondElementRefs
    {
    }
}
