/*
 * Adds a ServiceNeeds subtype that only names new instances and copies itself as the same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the Diagnostic Event Manager.
    /// </summary>
    public class DiagnosticEventManagerNeeds : ServiceNeeds, IDiagnosticEventManagerNeeds
    {
        /// <summary>
        /// ElementNameHelper derives the name from the owner and DefaultName, and the named
        /// constructor receives it.
        /// </summary>
        public DiagnosticEventManagerNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticEventManagerNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Reached through CreateElementForCopy; the base constructor copies the state.
        /// </summary>
        protected DiagnosticEventManagerNeeds(DiagnosticEventManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticEventManagerNeeds";

        /// <summary>
        /// Returns a DiagnosticEventManagerNeeds for the new owner, so the copy keeps its type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEventManagerNeeds(this, newOwner, copyProtocol);
        }
    }
}
