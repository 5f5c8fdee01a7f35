namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A splittable element that can carry its own parts in several AUTOSAR project files: one of
    /// them, its main split carrier, holds its content that is not part of its split key.
    /// </summary>
    public interface ISplitCarrier : ISplit
    {
        IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

        IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

        string SplitKey();

        void InternalFireStructureChangedToAutosarProjectFiles();
    }
}
