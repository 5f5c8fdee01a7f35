namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes
{
    /// <summary>
    /// An element that a software cluster can contain.
    /// </summary>
    public interface IContainedArElementRefs
    {
    }
}
