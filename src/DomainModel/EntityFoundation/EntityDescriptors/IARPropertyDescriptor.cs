namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The access to a reference to another element. A reference holds its target, or only the
    /// target's AUTOSAR path until the path is resolved.
    /// </summary>
    public interface IARPropertyDescriptor<T> : IPropertyDescriptor<T>
    {
        AutosarReference AUTOSARReference { get; }

        bool NeverResolve { get; set; }

        void Set(T value);

        ElementCheckResult TrySet(T value);

        void Set(string referenceBase, string path, string dest, uint? keyOrder, string id);

        ElementCheckResult TrySet(string path, string dest, string referenceBase);
    }
}
