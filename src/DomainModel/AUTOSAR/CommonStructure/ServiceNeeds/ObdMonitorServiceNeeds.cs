/*
 * Gives monitor-service needs a distinct type over ServiceNeeds and nothing more: constructors for
 * named or default-named elements and a type-keeping copy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the OBD service that gives monitor test results.
    /// </summary>
    public class ObdMonitorServiceNeeds : ServiceNeeds, IObdMonitorServiceNeeds
    {
        /// <summary>
        /// The name comes from ElementNameHelper, which uses the owner and DefaultName; the named
        /// constructor then passes both to the base.
        /// </summary>
        public ObdMonitorServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdMonitorServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdMonitorServiceNeeds(ObdMonitorServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdMonitorServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdMonitorServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
