/*
 * Models the needs on a diagnostic data value; the class adds no state, and supplies only naming
 * and copying for its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a data value read or written through diagnostics.
    /// </summary>
    public class DiagnosticValueNeeds : ServiceNeeds, IDiagnosticValueNeeds
    {
        /// <summary>
        /// The name is made by ElementNameHelper from the owner and DefaultName and is passed to
        /// the named constructor.
        /// </summary>
        public DiagnosticValueNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DiagnosticValueNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DiagnosticValueNeeds(DiagnosticValueNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text for generated names; it is the same as the class name.
        /// </summary>
        private static string DefaultName => "DiagnosticValueNeeds";

        /// <summary>
        /// Returns a copy of this exact type, made through the protected copy constructor.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticValueNeeds(this, newOwner, copyProtocol);
        }
    }
}
