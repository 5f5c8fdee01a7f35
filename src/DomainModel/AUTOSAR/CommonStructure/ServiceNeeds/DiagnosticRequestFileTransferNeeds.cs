/*
 * Describes the needs on file transfer through diagnostics; all of its state lives in
 * ServiceNeeds, and the class adds a default name and copies of its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the transfer of files through diagnostics.
    /// </summary>
    public class DiagnosticRequestFileTransferNeeds : ServiceNeeds, IDiagnosticRequestFileTransferNeeds
    {
        /// <summary>
        /// Chains to the named constructor with a name that ElementNameHelper derives from the
        /// owner and DefaultName.
        /// </summary>
        public DiagnosticRequestFileTransferNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticRequestFileTransferNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Passes source, new owner and copy protocol straight to the base copy constructor;
        /// nothing else is copied here.
        /// </summary>
        protected DiagnosticRequestFileTransferNeeds(DiagnosticRequestFileTransferNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticRequestFileTransferNeeds";

        /// <summary>
        /// Makes the copy with the constructor above, so the result is a
        /// DiagnosticRequestFileTransferNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticRequestFileTransferNeeds(this, newOwner, copyProtocol);
        }
    }
}
