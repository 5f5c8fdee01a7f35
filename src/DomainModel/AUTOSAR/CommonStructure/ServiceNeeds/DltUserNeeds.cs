/*
 * Holds the needs of a Diagnostic Log and Trace user; it adds no state to ServiceNeeds, only a
 * generated name and copying of its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of Diagnostic Log and Trace.
    /// </summary>
    public class DltUserNeeds : ServiceNeeds, IDltUserNeeds
    {
        /// <summary>
        /// Builds its name from the owner and DefaultName, then runs the named constructor.
        /// </summary>
        public DltUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public DltUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected DltUserNeeds(DltUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "DltUserNeeds";

        /// <summary>
        /// Makes the copy with the protected copy constructor, so it stays a DltUserNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DltUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
