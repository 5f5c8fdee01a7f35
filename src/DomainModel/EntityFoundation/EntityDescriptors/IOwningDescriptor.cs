namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A descriptor that owns the elements it holds.
    /// </summary>
    internal interface IOwningDescriptor
    {
        IEnumerable<BaseElement> OwnedElements { get; }

        void DetachOwnedElement(BaseElement element);
    }
}
