/*
 * Defines a service-needs element whose state lies entirely in ServiceNeeds. Callers either pass a
 * name or let ElementNameHelper derive a default from the owner and a fixed base name. Copying
 * goes through CreateElementForCopy, which calls the protected constructor so that the base class
 * copies from the source.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a UDS service that the application handles itself.
    /// </summary>
    public class DiagnosticGenericUdsNeeds : ServiceNeeds, IDiagnosticGenericUdsNeeds
    {
        public DiagnosticGenericUdsNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticGenericUdsNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticGenericUdsNeeds(DiagnosticGenericUdsNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticGenericUdsNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies are always of this exact type, so a subclass must override this method again
            // to copy as itself.
            return new DiagnosticGenericUdsNeeds(this, newOwner, copyProtocol);
        }
    }
}
