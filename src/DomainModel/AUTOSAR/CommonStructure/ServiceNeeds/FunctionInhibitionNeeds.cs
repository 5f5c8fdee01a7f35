/*
 * Represents the needs of one function on the Function Inhibition Manager; its state lives in
 * ServiceNeeds, and it adds only naming and copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the Function Inhibition Manager for one function.
    /// </summary>
    public class FunctionInhibitionNeeds : ServiceNeeds, IFunctionInhibitionNeeds
    {
        /// <summary>
        /// The name is made from the owner and DefaultName through ElementNameHelper, then passed
        /// on to the named constructor.
        /// </summary>
        public FunctionInhibitionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public FunctionInhibitionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Forwards to the base copy constructor; there is nothing of its own to copy.
        /// </summary>
        protected FunctionInhibitionNeeds(FunctionInhibitionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "FunctionInhibitionNeeds";

        /// <summary>
        /// Returns a FunctionInhibitionNeeds built from this element, so the copy keeps the
        /// concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FunctionInhibitionNeeds(this, newOwner, copyProtocol);
        }
    }
}
