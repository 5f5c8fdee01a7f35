/*
 * Models the needs on Secure Onboard Communication as a ServiceNeeds subclass with no properties
 * of its own. Instances are created under an owner, either with a given name or with one derived
 * from the owner and DefaultName, and are copied through CreateElementForCopy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on Secure Onboard Communication.
    /// </summary>
    public class SecureOnBoardCommunicationNeeds : ServiceNeeds, ISecureOnBoardCommunicationNeeds
    {
        public SecureOnBoardCommunicationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SecureOnBoardCommunicationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SecureOnBoardCommunicationNeeds(SecureOnBoardCommunicationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "SecureOnBoardCommunicationNeeds";

        /// <summary>
        /// Builds the copy through the protected copy constructor, so a copy keeps this concrete
        /// type rather than the abstract ServiceNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SecureOnBoardCommunicationNeeds(this, newOwner, copyProtocol);
        }
    }
}
