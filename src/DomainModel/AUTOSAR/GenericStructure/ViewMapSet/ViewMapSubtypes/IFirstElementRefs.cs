namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes
{
    /// <summary>
    /// An element on the first side of a view map.
    /// </summary>
    public interface IFirstElementRefs
    {
    }
}
