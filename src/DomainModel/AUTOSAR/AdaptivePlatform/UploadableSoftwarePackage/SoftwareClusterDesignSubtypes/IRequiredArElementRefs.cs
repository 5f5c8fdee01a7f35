namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes
{
    /// <summary>
    /// An element that a software cluster design can require.
    /// </summary>
    public interface IRequiredArElementRefs
    {
    }
}
