/*
 * Defines a service-needs element with nothing beyond what ServiceNeeds provides. The owner-only
 * constructor asks ElementNameHelper for a default name built from the owner and a fixed base
 * name, then chains to the named constructor. CreateElementForCopy is the only path to the
 * protected copy constructor, which lets the base class copy the state.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a condition that allows the clearing of diagnostic information.
    /// </summary>
    public class DiagnosticClearConditionNeeds : ServiceNeeds, IDiagnosticClearConditionNeeds
    {
        public DiagnosticClearConditionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticClearConditionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticClearConditionNeeds(DiagnosticClearConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticClearConditionNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // A subclass that does not override this again would have its copies created as this
            // class.
            return new DiagnosticClearConditionNeeds(this, newOwner, copyProtocol);
        }
    }
}
