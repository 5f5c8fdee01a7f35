namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The access to mixed content made of text and references.
    /// </summary>
    public interface IMixedStringContentDescriptor : IMixedContentDescriptor
    {
        void AddStringContent(string text);

        void ClearStringContent();
    }
}
