/*
 * Models the needs on a diagnostic routine as a ServiceNeeds subtype with no members of its own
 * apart from its naming and copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a routine started, stopped or queried through diagnostics.
    /// </summary>
    public class DiagnosticRoutineNeeds : ServiceNeeds, IDiagnosticRoutineNeeds
    {
        /// <summary>
        /// Builds its name from the owner and DefaultName, then passes it on to the named
        /// constructor.
        /// </summary>
        public DiagnosticRoutineNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticRoutineNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticRoutineNeeds(DiagnosticRoutineNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text for generated names; it is the same as the class name.
        /// </summary>
        private static string DefaultName => "DiagnosticRoutineNeeds";

        /// <summary>
        /// The copy is built with the protected copy constructor and has this concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticRoutineNeeds(this, newOwner, copyProtocol);
        }
    }
}
