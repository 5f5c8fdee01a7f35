/*
 * Models the needs on a vendor-defined service and adds no properties to ServiceNeeds. It is
 * created under an owner, named explicitly or from DefaultName, and is copied through
 * CreateElementForCopy, which keeps the concrete type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a service that a vendor defines.
    /// </summary>
    public class VendorSpecificServiceNeeds : ServiceNeeds, IVendorSpecificServiceNeeds
    {
        /// <summary>
        /// Chains to the named constructor, passing a name that ElementNameHelper builds from the
        /// owner and DefaultName.
        /// </summary>
        public VendorSpecificServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public VendorSpecificServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected VendorSpecificServiceNeeds(VendorSpecificServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "VendorSpecificServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VendorSpecificServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
