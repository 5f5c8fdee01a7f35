/*
 * Holds the needs on one operation cycle as an element with no state of its own; the constructors
 * name it and attach it to an owner, and the override makes copies of this exact type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on an operation cycle of the Diagnostic Event Manager.
    /// </summary>
    public class DiagnosticOperationCycleNeeds : ServiceNeeds, IDiagnosticOperationCycleNeeds
    {
        /// <summary>
        /// The name comes from ElementNameHelper.CreateNewDefaultName with the owner and
        /// DefaultName, and is then given to the (name, owner) constructor.
        /// </summary>
        public DiagnosticOperationCycleNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticOperationCycleNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticOperationCycleNeeds(DiagnosticOperationCycleNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticOperationCycleNeeds";

        /// <summary>
        /// Returns a new DiagnosticOperationCycleNeeds built from this source, so copying keeps the
        /// concrete type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticOperationCycleNeeds(this, newOwner, copyProtocol);
        }
    }
}
