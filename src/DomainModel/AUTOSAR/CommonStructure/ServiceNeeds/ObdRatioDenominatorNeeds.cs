/*
 * Types the needs on a ratio denominator without adding data; constructors name the element from
 * the caller or a default, and copying keeps this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the denominator of an OBD in-use monitor performance ratio.
    /// </summary>
    public class ObdRatioDenominatorNeeds : ServiceNeeds, IObdRatioDenominatorNeeds
    {
        public ObdRatioDenominatorNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdRatioDenominatorNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdRatioDenominatorNeeds(ObdRatioDenominatorNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdRatioDenominatorNeeds";

        /// <summary>
        /// Returns a new instance built by the protected source constructor, so a copied element
        /// stays an ObdRatioDenominatorNeeds under its new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdRatioDenominatorNeeds(this, newOwner, copyProtocol);
        }
    }
}
