/*
 * Models the needs on the further action byte; the class declares no fields, and only adds default
 * naming and copying of its own type to ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the further action byte of diagnostic data.
    /// </summary>
    public class FurtherActionByteNeeds : ServiceNeeds, IFurtherActionByteNeeds
    {
        /// <summary>
        /// Builds its name from the owner and DefaultName, then runs the named constructor.
        /// </summary>
        public FurtherActionByteNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public FurtherActionByteNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Passes the source, new owner and copy protocol on unchanged to the base copy
        /// constructor.
        /// </summary>
        protected FurtherActionByteNeeds(FurtherActionByteNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "FurtherActionByteNeeds";

        /// <summary>
        /// Makes the copy as a FurtherActionByteNeeds, not as its base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FurtherActionByteNeeds(this, newOwner, copyProtocol);
        }
    }
}
