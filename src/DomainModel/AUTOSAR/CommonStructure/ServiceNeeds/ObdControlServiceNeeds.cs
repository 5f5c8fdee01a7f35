/*
 * Adds no data to ServiceNeeds; it gives control-service needs their own type, a default name for
 * new elements and a copy that keeps the type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the OBD service that controls on-board systems.
    /// </summary>
    public class ObdControlServiceNeeds : ServiceNeeds, IObdControlServiceNeeds
    {
        /// <summary>
        /// Lets a caller create the element from its owner alone; ElementNameHelper builds the name
        /// from the owner and DefaultName.
        /// </summary>
        public ObdControlServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdControlServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdControlServiceNeeds(ObdControlServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdControlServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdControlServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
