/*
 * A ServiceNeeds subtype that carries no extra state; its members only cover naming new elements
 * and copying them as this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the OBD services that give parameter identifiers.
    /// </summary>
    public class ObdPidServiceNeeds : ServiceNeeds, IObdPidServiceNeeds
    {
        /// <summary>
        /// Without a given name, one is made from the owner and DefaultName and passed on to the
        /// named constructor.
        /// </summary>
        public ObdPidServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdPidServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdPidServiceNeeds(ObdPidServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdPidServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdPidServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
