/*
 * Represents the needs on hardware tests; the class adds no fields to ServiceNeeds, only a
 * generated default name and copies of its own type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on tests of the hardware.
    /// </summary>
    public class HardwareTestNeeds : ServiceNeeds, IHardwareTestNeeds
    {
        /// <summary>
        /// Takes a name derived from the owner and DefaultName, then chains to the named
        /// constructor.
        /// </summary>
        public HardwareTestNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public HardwareTestNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected HardwareTestNeeds(HardwareTestNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text for generated names; it is the same as the class name.
        /// </summary>
        private static string DefaultName => "HardwareTestNeeds";

        /// <summary>
        /// Builds the copy with the protected copy constructor, so the result is a
        /// HardwareTestNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new HardwareTestNeeds(this, newOwner, copyProtocol);
        }
    }
}
