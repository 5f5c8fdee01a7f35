/*
 * Adds a ServiceNeeds subtype whose own members only name new instances and clone the element as
 * the same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a crypto service, such as the algorithm family and key length it uses.
    /// </summary>
    public class CryptoServiceNeeds : ServiceNeeds, ICryptoServiceNeeds
    {
        /// <summary>
        /// Takes its name from ElementNameHelper, given the owner and DefaultName, and then chains
        /// to the named constructor.
        /// </summary>
        public CryptoServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public CryptoServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected CryptoServiceNeeds(CryptoServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "CryptoServiceNeeds";

        /// <summary>
        /// Returns a CryptoServiceNeeds built by the copy constructor, so the copy doesn't fall
        /// back to the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
