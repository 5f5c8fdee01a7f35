/*
 * Models the needs on the activation line of Diagnostics over IP; the class adds only naming and
 * copying to ServiceNeeds and has no fields.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the activation line of Diagnostics over IP.
    /// </summary>
    public class DoIpActivationLineNeeds : ServiceNeeds, IDoIpActivationLineNeeds
    {
        /// <summary>
        /// With only an owner given, ElementNameHelper makes the name from that owner and
        /// DefaultName.
        /// </summary>
        public DoIpActivationLineNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DoIpActivationLineNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DoIpActivationLineNeeds(DoIpActivationLineNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DoIpActivationLineNeeds";

        /// <summary>
        /// Returns a DoIpActivationLineNeeds built from this source, so the copy has the concrete
        /// type and not the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DoIpActivationLineNeeds(this, newOwner, copyProtocol);
        }
    }
}
