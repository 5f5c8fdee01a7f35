namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes
{
    /// <summary>
    /// An element that a life cycle info names as the one to use instead.
    /// </summary>
    public interface IUseInsteadRefs
    {
    }
}
