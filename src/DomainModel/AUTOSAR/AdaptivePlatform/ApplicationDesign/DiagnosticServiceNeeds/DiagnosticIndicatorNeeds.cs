/*
 * Defines a service-needs element that only adds naming and copy support to ServiceNeeds. Without
 * a name, a default one is derived from the owner and a fixed base name. CreateElementForCopy
 * reaches the protected copy constructor, and the base class copies the state.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a diagnostic indicator, such as a warning lamp.
    /// </summary>
    public class DiagnosticIndicatorNeeds : ServiceNeeds, IDiagnosticIndicatorNeeds
    {
        public DiagnosticIndicatorNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticIndicatorNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticIndicatorNeeds(DiagnosticIndicatorNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticIndicatorNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies are of this exact type unless a subclass overrides this method again.
            return new DiagnosticIndicatorNeeds(this, newOwner, copyProtocol);
        }
    }
}
