/*
 * Represents the needs on the security of diagnostic communication; it holds no fields of its own
 * and only adds default naming and copying of its own type to ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the security of diagnostic communication.
    /// </summary>
    public class DiagnosticsCommunicationSecurityNeeds : ServiceNeeds, IDiagnosticsCommunicationSecurityNeeds
    {
        /// <summary>
        /// Chains on with a name that ElementNameHelper builds from the owner and DefaultName.
        /// </summary>
        public DiagnosticsCommunicationSecurityNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticsCommunicationSecurityNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Called by CreateElementForCopy; the base copy constructor receives the source, the new
        /// owner and the copy protocol.
        /// </summary>
        protected DiagnosticsCommunicationSecurityNeeds(DiagnosticsCommunicationSecurityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticsCommunicationSecurityNeeds";

        /// <summary>
        /// The copy is created as a DiagnosticsCommunicationSecurityNeeds for the given owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticsCommunicationSecurityNeeds(this, newOwner, copyProtocol);
        }
    }
}
