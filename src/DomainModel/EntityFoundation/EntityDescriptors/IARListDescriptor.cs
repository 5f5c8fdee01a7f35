namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;

    /// <summary>
    /// The access to a list of references to other elements.
    /// </summary>
    public interface IARListDescriptor<T> : IListDescriptor<T>
    {
        IEnumerable<AutosarReference> AUTOSARReferences { get; }

        void Add(T item);

        void Add(string referenceBase, string path, string dest, uint? keyOrder, string id);
    }
}
