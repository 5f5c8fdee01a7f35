/*
 * Holds the needs on upload and download through diagnostics; all state sits in ServiceNeeds, and
 * the class adds only its default name and copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on uploading and downloading data through diagnostics.
    /// </summary>
    public class DiagnosticUploadDownloadNeeds : ServiceNeeds, IDiagnosticUploadDownloadNeeds
    {
        /// <summary>
        /// Asks ElementNameHelper for a name based on the owner and DefaultName, then uses the
        /// named constructor.
        /// </summary>
        public DiagnosticUploadDownloadNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticUploadDownloadNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Does nothing beyond the base copy constructor; the three arguments are passed on
        /// unchanged.
        /// </summary>
        protected DiagnosticUploadDownloadNeeds(DiagnosticUploadDownloadNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticUploadDownloadNeeds";

        /// <summary>
        /// Builds the copy as a DiagnosticUploadDownloadNeeds, so the type of the copied element
        /// matches the source.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticUploadDownloadNeeds(this, newOwner, copyProtocol);
        }
    }
}
