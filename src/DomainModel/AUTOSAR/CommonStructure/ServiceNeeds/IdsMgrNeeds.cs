/*
 * A ServiceNeeds subtype with no members of its own; its constructors and copy hook let elements
 * of this kind be created, named and copied.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on reporting security events to the Intrusion Detection System Manager.
    /// </summary>
    public class IdsMgrNeeds : ServiceNeeds, IIdsMgrNeeds
    {
        public IdsMgrNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public IdsMgrNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected IdsMgrNeeds(IdsMgrNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "IdsMgrNeeds";

        /// <summary>
        /// Copying goes through the protected source constructor so the result is an IdsMgrNeeds,
        /// with source, new owner and protocol passed on to the base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IdsMgrNeeds(this, newOwner, copyProtocol);
        }
    }
}
