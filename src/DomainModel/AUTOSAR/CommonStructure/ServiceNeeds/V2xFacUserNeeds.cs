/*
 * Models the needs of a V2X facilities user as a ServiceNeeds subclass with no extra properties.
 * It is created under an owner with a given or default-derived name and is copied through
 * CreateElementForCopy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of the V2X facilities.
    /// </summary>
    public class V2xFacUserNeeds : ServiceNeeds, IV2xFacUserNeeds
    {
        public V2xFacUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public V2xFacUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected V2xFacUserNeeds(V2xFacUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Text that ElementNameHelper combines with the owner when no name is given.
        /// </summary>
        private static string DefaultName => "V2xFacUserNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new V2xFacUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
