/*
 * Adds a ServiceNeeds subtype; its code only provides a default name for new instances and a copy
 * that keeps the subtype.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the Diagnostic Communication Manager.
    /// </summary>
    public class DiagnosticCommunicationManagerNeeds : ServiceNeeds, IDiagnosticCommunicationManagerNeeds
    {
        /// <summary>
        /// Asks ElementNameHelper for a name built from the owner and DefaultName, then hands it to
        /// the named constructor.
        /// </summary>
        public DiagnosticCommunicationManagerNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticCommunicationManagerNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Protected, so copies are made only through CreateElementForCopy or a subclass; the base
        /// copies the state.
        /// </summary>
        protected DiagnosticCommunicationManagerNeeds(DiagnosticCommunicationManagerNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticCommunicationManagerNeeds";

        /// <summary>
        /// Keeps the exact type when the element is copied to a new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticCommunicationManagerNeeds(this, newOwner, copyProtocol);
        }
    }
}
