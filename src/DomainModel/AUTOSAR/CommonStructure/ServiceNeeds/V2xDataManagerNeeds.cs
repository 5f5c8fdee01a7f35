/*
 * Models the needs on the V2X data manager as a ServiceNeeds subclass with no properties of its
 * own. It is constructed named or default-named under an owner and is copied through
 * CreateElementForCopy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the V2X data manager.
    /// </summary>
    public class V2xDataManagerNeeds : ServiceNeeds, IV2xDataManagerNeeds
    {
        public V2xDataManagerNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public V2xDataManagerNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected V2xDataManagerNeeds(V2xDataManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "V2xDataManagerNeeds";

        /// <summary>
        /// Uses the protected copy constructor, so the copy is a V2xDataManagerNeeds under
        /// newOwner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new V2xDataManagerNeeds(this, newOwner, copyProtocol);
        }
    }
}
