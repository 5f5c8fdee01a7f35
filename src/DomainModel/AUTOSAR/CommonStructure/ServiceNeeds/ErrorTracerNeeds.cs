/*
 * Models the needs on reporting to an error tracer; it adds no fields to ServiceNeeds, only a
 * default name and copies of this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on reporting errors to an error tracer.
    /// </summary>
    public class ErrorTracerNeeds : ServiceNeeds, IErrorTracerNeeds
    {
        /// <summary>
        /// ElementNameHelper creates the name from the owner and DefaultName, and the named
        /// constructor is then called with it.
        /// </summary>
        public ErrorTracerNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ErrorTracerNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ErrorTracerNeeds(ErrorTracerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ErrorTracerNeeds";

        /// <summary>
        /// Returns a copy of this exact type, created through the protected constructor for the new
        /// owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ErrorTracerNeeds(this, newOwner, copyProtocol);
        }
    }
}
