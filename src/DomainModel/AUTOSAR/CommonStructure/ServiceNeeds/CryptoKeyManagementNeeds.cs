/*
 * Adds a ServiceNeeds subtype for key management needs; its code only supplies a default name and
 * a copy of the same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the management of crypto keys.
    /// </summary>
    public class CryptoKeyManagementNeeds : ServiceNeeds, ICryptoKeyManagementNeeds
    {
        /// <summary>
        /// Generates the name with ElementNameHelper from the owner and DefaultName, then chains to
        /// the named constructor.
        /// </summary>
        public CryptoKeyManagementNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public CryptoKeyManagementNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected CryptoKeyManagementNeeds(CryptoKeyManagementNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "CryptoKeyManagementNeeds";

        /// <summary>
        /// Calls the protected copy constructor, so the copy is a CryptoKeyManagementNeeds with the
        /// new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoKeyManagementNeeds(this, newOwner, copyProtocol);
        }
    }
}
