/*
 * Holds the needs on a function's availability under function inhibition; the class declares no
 * state and only adds a generated default name and type-preserving copies to ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the availability of a function under function inhibition.
    /// </summary>
    public class FunctionInhibitionAvailabilityNeeds : ServiceNeeds, IFunctionInhibitionAvailabilityNeeds
    {
        /// <summary>
        /// Takes a name built from the owner and DefaultName and passes it to the named
        /// constructor.
        /// </summary>
        public FunctionInhibitionAvailabilityNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public FunctionInhibitionAvailabilityNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Reached from CreateElementForCopy; it hands the source, the new owner and the copy
        /// protocol to the base copy constructor.
        /// </summary>
        protected FunctionInhibitionAvailabilityNeeds(FunctionInhibitionAvailabilityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "FunctionInhibitionAvailabilityNeeds";

        /// <summary>
        /// Creates the copy as a FunctionInhibitionAvailabilityNeeds for the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FunctionInhibitionAvailabilityNeeds(this, newOwner, copyProtocol);
        }
    }
}
