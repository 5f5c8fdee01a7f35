namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An element that names the build action manifests that process it.
    /// </summary>
    public interface IBuildActionManifestUser : IARElement
    {
    }
}
