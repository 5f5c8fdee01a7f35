/*
 * Represents the needs on a storage condition; it adds no fields to ServiceNeeds, only a generated
 * default name and copying that keeps this type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a storage condition that gates the storing of diagnostic events.
    /// </summary>
    public class DiagnosticStorageConditionNeeds : ServiceNeeds, IDiagnosticStorageConditionNeeds
    {
        /// <summary>
        /// No name is given, so ElementNameHelper creates one from the owner and DefaultName before
        /// the named constructor runs.
        /// </summary>
        public DiagnosticStorageConditionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticStorageConditionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Chained to by CreateElementForCopy; it lets the base copy constructor handle source, new
        /// owner and copy protocol.
        /// </summary>
        protected DiagnosticStorageConditionNeeds(DiagnosticStorageConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticStorageConditionNeeds";

        /// <summary>
        /// Returns a new DiagnosticStorageConditionNeeds made from this source for the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticStorageConditionNeeds(this, newOwner, copyProtocol);
        }
    }
}
