/*
 * Stands for one kind of service needs and adds no properties: elements are named by the caller or
 * from DefaultName, and copies keep this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the J1939 Request Manager for incoming requests.
    /// </summary>
    public class J1939RmIncomingRequestServiceNeeds : ServiceNeeds, IJ1939RmIncomingRequestServiceNeeds
    {
        public J1939RmIncomingRequestServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public J1939RmIncomingRequestServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; it hands the source, the new owner and the copy protocol
        /// straight to the base copy constructor, which does the copying.
        /// </summary>
        protected J1939RmIncomingRequestServiceNeeds(J1939RmIncomingRequestServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "J1939RmIncomingRequestServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new J1939RmIncomingRequestServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
