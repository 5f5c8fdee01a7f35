/*
 * Models the needs on being notified when the status of a DTC changes; the class holds no fields
 * and only adds a default name and copying of its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on being notified when the status of a DTC changes.
    /// </summary>
    public class DtcStatusChangeNotificationNeeds : ServiceNeeds, IDtcStatusChangeNotificationNeeds
    {
        /// <summary>
        /// With no name given, ElementNameHelper derives one from the owner and DefaultName.
        /// </summary>
        public DtcStatusChangeNotificationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DtcStatusChangeNotificationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Passes the source, the new owner and the copy protocol to the base constructor, copying
        /// nothing of its own.
        /// </summary>
        protected DtcStatusChangeNotificationNeeds(DtcStatusChangeNotificationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DtcStatusChangeNotificationNeeds";

        /// <summary>
        /// Returns a new DtcStatusChangeNotificationNeeds built from this element.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DtcStatusChangeNotificationNeeds(this, newOwner, copyProtocol);
        }
    }
}
