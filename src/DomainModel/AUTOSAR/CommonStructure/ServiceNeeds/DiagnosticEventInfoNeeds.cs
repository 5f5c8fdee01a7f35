/*
 * Adds a ServiceNeeds subtype whose own members only give a default name and make a same-type
 * copy.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the information the Diagnostic Event Manager keeps about a diagnostic event.
    /// </summary>
    public class DiagnosticEventInfoNeeds : ServiceNeeds, IDiagnosticEventInfoNeeds
    {
        /// <summary>
        /// Gets its name from ElementNameHelper using the owner and DefaultName, then chains to the
        /// named constructor.
        /// </summary>
        public DiagnosticEventInfoNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticEventInfoNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticEventInfoNeeds(DiagnosticEventInfoNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The base text for generated names.
        /// </summary>
        private static string DefaultName => "DiagnosticEventInfoNeeds";

        /// <summary>
        /// Copies through the protected constructor, so the copy is still a
        /// DiagnosticEventInfoNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEventInfoNeeds(this, newOwner, copyProtocol);
        }
    }
}
