/*
 * Represents the needs on authenticating a routing activation of Diagnostics over IP; it adds no
 * state to ServiceNeeds, only a generated default name and copies of its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the authentication of a routing activation of Diagnostics over IP.
    /// </summary>
    public class DoIpRoutingActivationAuthenticationNeeds : ServiceNeeds, IDoIpRoutingActivationAuthenticationNeeds
    {
        /// <summary>
        /// Gets its name from ElementNameHelper, using the owner and DefaultName, then calls the
        /// named constructor.
        /// </summary>
        public DoIpRoutingActivationAuthenticationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpRoutingActivationAuthenticationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Reached from CreateElementForCopy; the source, new owner and copy protocol go unchanged
        /// to the base copy constructor.
        /// </summary>
        protected DoIpRoutingActivationAuthenticationNeeds(DoIpRoutingActivationAuthenticationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpRoutingActivationAuthenticationNeeds";

        /// <summary>
        /// Returns a copy of this exact type for the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpRoutingActivationAuthenticationNeeds(this, newOwner, copyProtocol);
        }
    }
}
