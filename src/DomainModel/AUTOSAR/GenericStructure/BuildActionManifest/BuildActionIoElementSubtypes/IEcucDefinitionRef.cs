namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes
{
    /// <summary>
    /// An ECUC definition that a build action input or output can name.
    /// </summary>
    public interface IEcucDefinitionRef
    {
    }
}
