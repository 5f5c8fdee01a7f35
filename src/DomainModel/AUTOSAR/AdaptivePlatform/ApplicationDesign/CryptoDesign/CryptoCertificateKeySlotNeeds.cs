/*
 * Defines a service-needs element that adds no properties of its own: its name, storage and
 * copying of state all come from ServiceNeeds. A new element either gets an explicit name or one
 * derived from its owner and a fixed base name. Copies are made only through CreateElementForCopy,
 * which calls the protected copy constructor.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a crypto key slot that holds the key of a certificate.
    /// </summary>
    public class CryptoCertificateKeySlotNeeds : ServiceNeeds, ICryptoCertificateKeySlotNeeds
    {
        public CryptoCertificateKeySlotNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public CryptoCertificateKeySlotNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected CryptoCertificateKeySlotNeeds(CryptoCertificateKeySlotNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "CryptoCertificateKeySlotNeeds";

        /// <summary>
        /// Because this builds this exact type, a subclass that does not override it again would be
        /// copied as this class.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoCertificateKeySlotNeeds(this, newOwner, copyProtocol);
        }
    }
}
