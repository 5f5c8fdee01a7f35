namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A descriptor whose content a deep copy takes over into the same descriptor of the copy.
    /// </summary>
    internal interface ICopyableDescriptor
    {
        void CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies);
    }
}
