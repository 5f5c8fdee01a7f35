/*
 * Represents the service needs of one diagnostic event; it adds no state to ServiceNeeds and only
 * supplies naming and copying for its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a diagnostic event reported to the Diagnostic Event Manager.
    /// </summary>
    public class DiagnosticEventNeeds : ServiceNeeds, IDiagnosticEventNeeds
    {
        /// <summary>
        /// Takes its name from ElementNameHelper, based on the owner and DefaultName, then chains
        /// to the named constructor.
        /// </summary>
        public DiagnosticEventNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticEventNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticEventNeeds(DiagnosticEventNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticEventNeeds";

        /// <summary>
        /// Copies through the protected copy constructor, so the copy stays a DiagnosticEventNeeds
        /// and not a plain ServiceNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEventNeeds(this, newOwner, copyProtocol);
        }
    }
}
