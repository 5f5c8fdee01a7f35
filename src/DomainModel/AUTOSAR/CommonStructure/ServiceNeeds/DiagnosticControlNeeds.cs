/*
 * Adds a ServiceNeeds subtype whose own code only names new instances and copies itself without
 * losing its type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on controlling the diagnostic functions of the ECU.
    /// </summary>
    public class DiagnosticControlNeeds : ServiceNeeds, IDiagnosticControlNeeds
    {
        /// <summary>
        /// Derives the name through ElementNameHelper from the owner and DefaultName, then chains
        /// to the named constructor.
        /// </summary>
        public DiagnosticControlNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticControlNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticControlNeeds(DiagnosticControlNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The base text for names generated by the owner-only constructor.
        /// </summary>
        private static string DefaultName => "DiagnosticControlNeeds";

        /// <summary>
        /// Builds the copy with the protected constructor, so it is a DiagnosticControlNeeds under
        /// the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticControlNeeds(this, newOwner, copyProtocol);
        }
    }
}
