/*
 * Defines a ServiceNeeds kind that holds nothing beyond what ServiceNeeds holds; it supplies
 * naming for new instances and a copy hook of its own.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the support of the J1939 diagnostic message DM19.
    /// </summary>
    public class J1939DcmDm19Support : ServiceNeeds, IJ1939DcmDm19Support
    {
        public J1939DcmDm19Support(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public J1939DcmDm19Support(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected J1939DcmDm19Support(J1939DcmDm19Support source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The text ElementNameHelper starts from when the owner-only constructor has to make up a
        /// name for a new element.
        /// </summary>
        private static string DefaultName => "J1939DcmDm19Support";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new J1939DcmDm19Support(this, newOwner, copyProtocol);
        }
    }
}
