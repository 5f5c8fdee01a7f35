namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes
{
    /// <summary>
    /// An element that an artifact locator can represent.
    /// </summary>
    public interface IRepresentedModelElementRef
    {
    }
}
