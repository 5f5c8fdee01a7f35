/*
 * Holds the needs on confirming a routing activation of Diagnostics over IP; it declares no
 * members of its own beyond naming and copying, and its state is in ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the confirmation of a routing activation of Diagnostics over IP.
    /// </summary>
    public class DoIpRoutingActivationConfirmationNeeds : ServiceNeeds, IDoIpRoutingActivationConfirmationNeeds
    {
        /// <summary>
        /// The name comes from the owner and DefaultName through ElementNameHelper and is then
        /// given to the named constructor.
        /// </summary>
        public DoIpRoutingActivationConfirmationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpRoutingActivationConfirmationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Forwards all three arguments to the base copy constructor and adds nothing else.
        /// </summary>
        protected DoIpRoutingActivationConfirmationNeeds(DoIpRoutingActivationConfirmationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpRoutingActivationConfirmationNeeds";

        /// <summary>
        /// Builds the copy as a DoIpRoutingActivationConfirmationNeeds, so copying keeps the
        /// concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpRoutingActivationConfirmationNeeds(this, newOwner, copyProtocol);
        }
    }
}
