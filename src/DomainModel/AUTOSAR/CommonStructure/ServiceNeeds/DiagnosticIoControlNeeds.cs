/*
 * Models the needs on diagnostic input or output control as a ServiceNeeds subtype with no fields
 * of its own; what it adds is a default name and a copy of the same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on controlling an input or output through diagnostics.
    /// </summary>
    public class DiagnosticIoControlNeeds : ServiceNeeds, IDiagnosticIoControlNeeds
    {
        /// <summary>
        /// When no name is passed, one is made from the owner and the DefaultName text.
        /// </summary>
        public DiagnosticIoControlNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticIoControlNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticIoControlNeeds(DiagnosticIoControlNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DiagnosticIoControlNeeds";

        /// <summary>
        /// Hands this element, the new owner and the copy protocol to the copy constructor, which
        /// passes all three to the base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticIoControlNeeds(this, newOwner, copyProtocol);
        }
    }
}
