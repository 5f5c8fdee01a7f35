/*
 * A typed ServiceNeeds element with no data of its own; new elements get a default name when none
 * is given, and copies stay ObdInfoServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the OBD service that gives vehicle information.
    /// </summary>
    public class ObdInfoServiceNeeds : ServiceNeeds, IObdInfoServiceNeeds
    {
        public ObdInfoServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdInfoServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdInfoServiceNeeds(ObdInfoServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdInfoServiceNeeds";

        /// <summary>
        /// Calls the protected copy constructor so the copy keeps this type, while the base handles
        /// what is copied into the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdInfoServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
