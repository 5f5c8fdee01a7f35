/*
 * A ServiceNeeds element known by its type only; the class adds default naming for new elements
 * and a copy hook that preserves the type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on an OBD in-use monitor performance ratio.
    /// </summary>
    public class ObdRatioServiceNeeds : ServiceNeeds, IObdRatioServiceNeeds
    {
        /// <summary>
        /// The owner and DefaultName go to ElementNameHelper for a name, then the named constructor
        /// passes name and owner to the base.
        /// </summary>
        public ObdRatioServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ObdRatioServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ObdRatioServiceNeeds(ObdRatioServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ObdRatioServiceNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ObdRatioServiceNeeds(this, newOwner, copyProtocol);
        }
    }
}
