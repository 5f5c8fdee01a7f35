namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Records the copies made by a deep copy, so that references between copied elements can be
    /// redirected to the copies.
    /// </summary>
    public class CopyProtocol : ICloneProtocol
    {
        private readonly Dictionary<BaseElement, BaseElement> copies = new Dictionary<BaseElement, BaseElement>();

        public void RegisterCopy(BaseElement source, BaseElement copy)
        {
            copies[source] = copy;
        }

        public BaseElement GetCopy(BaseElement source)
        {
            return source != null && copies.TryGetValue(source, out BaseElement copy) ? copy : null;
        }
    }
}
