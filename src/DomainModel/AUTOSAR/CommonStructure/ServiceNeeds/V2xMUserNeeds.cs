/*
 * Models the needs of a V2X management user without adding data to ServiceNeeds. Instances get a
 * given name or one derived from DefaultName, and CreateElementForCopy yields a copy of the same
 * type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of the V2X management.
    /// </summary>
    public class V2xMUserNeeds : ServiceNeeds, IV2xMUserNeeds
    {
        public V2xMUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public V2xMUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Forwards the source, the new owner and the copy protocol to ServiceNeeds;
        /// CreateElementForCopy calls it.
        /// </summary>
        protected V2xMUserNeeds(V2xMUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "V2xMUserNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new V2xMUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
