namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A build action manifest (BUILD-ACTION-MANIFEST): the build actions that process a
    /// configuration.
    /// </summary>
    public interface IBuildActionManifest : IARElement
    {
    }
}
