/*
 * Represents the needs on the group identification of Diagnostics over IP; all its state lives in
 * ServiceNeeds, and the class adds naming and copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the group identification of Diagnostics over IP.
    /// </summary>
    public class DoIpGidNeeds : ServiceNeeds, IDoIpGidNeeds
    {
        /// <summary>
        /// The name is created from the owner and DefaultName, and is then passed to the named
        /// constructor.
        /// </summary>
        public DoIpGidNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpGidNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DoIpGidNeeds(DoIpGidNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpGidNeeds";

        /// <summary>
        /// The copy is built by the protected copy constructor for the new owner and keeps this
        /// type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpGidNeeds(this, newOwner, copyProtocol);
        }
    }
}
