/*
 * Adds a ServiceNeeds subtype that contributes only a default name for new instances and a copy
 * hook that keeps its type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on an enable condition that gates the evaluation of diagnostic events.
    /// </summary>
    public class DiagnosticEnableConditionNeeds : ServiceNeeds, IDiagnosticEnableConditionNeeds
    {
        /// <summary>
        /// ElementNameHelper builds the name from the owner and DefaultName before the named
        /// constructor runs.
        /// </summary>
        public DiagnosticEnableConditionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticEnableConditionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Protected copy constructor, reached through CreateElementForCopy; the base constructor
        /// copies the state.
        /// </summary>
        protected DiagnosticEnableConditionNeeds(DiagnosticEnableConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticEnableConditionNeeds";

        /// <summary>
        /// Returns a DiagnosticEnableConditionNeeds, so a copied element keeps its exact type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEnableConditionNeeds(this, newOwner, copyProtocol);
        }
    }
}
