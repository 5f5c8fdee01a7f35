/*
 * Adds a ServiceNeeds subtype that only supplies a default name for new instances and a
 * type-keeping copy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a job of the Crypto Service Manager.
    /// </summary>
    public class CryptoServiceJobNeeds : ServiceNeeds, ICryptoServiceJobNeeds
    {
        /// <summary>
        /// DefaultName and the owner go to ElementNameHelper, and the resulting name is passed to
        /// the named constructor.
        /// </summary>
        public CryptoServiceJobNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public CryptoServiceJobNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected CryptoServiceJobNeeds(CryptoServiceJobNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The base text for generated names.
        /// </summary>
        private static string DefaultName => "CryptoServiceJobNeeds";

        /// <summary>
        /// Builds the copy through the protected constructor, so its type is kept.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoServiceJobNeeds(this, newOwner, copyProtocol);
        }
    }
}
