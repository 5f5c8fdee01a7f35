namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes
{
    /// <summary>
    /// An element whose life cycle state a life cycle info describes.
    /// </summary>
    public interface ILcObjectRef
    {
    }
}
