namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;

    /// <summary>
    /// A descriptor that holds references to other elements.
    /// </summary>
    internal interface IReferenceDescriptor : IBaseDescriptor
    {
        IEnumerable<AutosarReference> References { get; }

        void ReleaseDeletedTarget(AutosarReference reference);
    }
}
