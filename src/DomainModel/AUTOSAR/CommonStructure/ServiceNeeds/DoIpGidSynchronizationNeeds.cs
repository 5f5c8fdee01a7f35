/*
 * Holds the needs on synchronizing the Diagnostics over IP group identification; it declares no
 * fields and adds only a default name and type-preserving copies to ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the synchronization of the group identification of Diagnostics over IP.
    /// </summary>
    public class DoIpGidSynchronizationNeeds : ServiceNeeds, IDoIpGidSynchronizationNeeds
    {
        /// <summary>
        /// ElementNameHelper builds the name from the owner and DefaultName before the named
        /// constructor runs.
        /// </summary>
        public DoIpGidSynchronizationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpGidSynchronizationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Passes the source, the new owner and the copy protocol to the base copy constructor,
        /// copying nothing further.
        /// </summary>
        protected DoIpGidSynchronizationNeeds(DoIpGidSynchronizationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpGidSynchronizationNeeds";

        /// <summary>
        /// Returns a new DoIpGidSynchronizationNeeds made from this element.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpGidSynchronizationNeeds(this, newOwner, copyProtocol);
        }
    }
}
