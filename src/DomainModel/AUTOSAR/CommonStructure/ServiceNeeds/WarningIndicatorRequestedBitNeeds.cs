/*
 * Models the needs on the warning indicator requested bit of a diagnostic event, with no
 * properties beyond those of ServiceNeeds. Construction takes an explicit name or one derived from
 * DefaultName, and CreateElementForCopy returns a copy of this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the warning indicator requested bit of a diagnostic event.
    /// </summary>
    public class WarningIndicatorRequestedBitNeeds : ServiceNeeds, IWarningIndicatorRequestedBitNeeds
    {
        public WarningIndicatorRequestedBitNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public WarningIndicatorRequestedBitNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected WarningIndicatorRequestedBitNeeds(WarningIndicatorRequestedBitNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "WarningIndicatorRequestedBitNeeds";

        /// <summary>
        /// Goes through the protected copy constructor, which passes the source, the new owner and
        /// the copy protocol on to ServiceNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new WarningIndicatorRequestedBitNeeds(this, newOwner, copyProtocol);
        }
    }
}
