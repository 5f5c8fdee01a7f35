/*
 * Adds a ServiceNeeds subtype that only supplies a default name and copies itself as the same
 * type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the diagnostic status of a component.
    /// </summary>
    public class DiagnosticComponentNeeds : ServiceNeeds, IDiagnosticComponentNeeds
    {
        /// <summary>
        /// The owner and DefaultName go to ElementNameHelper, and its name is passed to the named
        /// constructor.
        /// </summary>
        public DiagnosticComponentNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticComponentNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticComponentNeeds(DiagnosticComponentNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The base text ElementNameHelper uses when it generates a name.
        /// </summary>
        private static string DefaultName => "DiagnosticComponentNeeds";

        /// <summary>
        /// Uses the protected copy constructor so the copy stays a DiagnosticComponentNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticComponentNeeds(this, newOwner, copyProtocol);
        }
    }
}
