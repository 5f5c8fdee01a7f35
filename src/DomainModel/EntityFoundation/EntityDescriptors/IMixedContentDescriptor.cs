namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to mixed content: the ordered pieces of text and references of a property.
    /// </summary>
    public interface IMixedContentDescriptor : IBaseDescriptor, IEnumerable<MixedContentElement>
    {
        IEnumerable<MixedContentElement> MixedContentElements { get; }

        void Clear();
    }
}
