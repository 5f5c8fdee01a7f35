/*
 * Gives outgoing-request needs a type of its own on top of ServiceNeeds without extra data;
 * construction and copying are all the behaviour it adds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the J1939 Request Manager for outgoing requests.
    /// </summary>
    public class J1939RmOutgoingRequestServiceNeeds : ServiceNeeds, IJ1939RmOutgoingRequestServiceNeeds
    {
        /// <summary>
        /// Chains to the name-and-owner constructor with a name ElementNameHelper makes from the
        /// owner and DefaultName, so both constructors reach the same base call.
        /// </summary>
        public J1939RmOutgoingRequestServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public J1939RmOutgoingRequestServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected J1939RmOutgoingRequestServiceNeeds(J1939RmOutgoingRequestServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "J1939RmOutgoingRequestServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new J1939RmOutgoingRequestServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
