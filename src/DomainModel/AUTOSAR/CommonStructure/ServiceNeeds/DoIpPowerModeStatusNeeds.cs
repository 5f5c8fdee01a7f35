/*
 * Models the needs on the power mode status of Diagnostics over IP; the class has no state of its
 * own and only names and copies itself.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the power mode status reported by Diagnostics over IP.
    /// </summary>
    public class DoIpPowerModeStatusNeeds : ServiceNeeds, IDoIpPowerModeStatusNeeds
    {
        /// <summary>
        /// Takes a name generated from the owner and DefaultName, then chains to the named
        /// constructor.
        /// </summary>
        public DoIpPowerModeStatusNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpPowerModeStatusNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Only forwards to the base copy constructor; this type has no fields to copy.
        /// </summary>
        protected DoIpPowerModeStatusNeeds(DoIpPowerModeStatusNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpPowerModeStatusNeeds";

        /// <summary>
        /// Makes the copy as a DoIpPowerModeStatusNeeds, so the copied element keeps its type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpPowerModeStatusNeeds(this, newOwner, copyProtocol);
        }
    }
}
