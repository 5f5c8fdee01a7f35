/*
 * Holds the needs on the global supervision of the Watchdog Manager; it has no state of its own
 * and only adds naming and type-preserving copies.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the global supervision of the Watchdog Manager.
    /// </summary>
    public class GlobalSupervisionNeeds : ServiceNeeds, IGlobalSupervisionNeeds
    {
        /// <summary>
        /// With only an owner given, the name comes from ElementNameHelper using that owner and
        /// DefaultName.
        /// </summary>
        public GlobalSupervisionNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public GlobalSupervisionNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Called from CreateElementForCopy; the base copy constructor receives all three arguments
        /// unchanged.
        /// </summary>
        protected GlobalSupervisionNeeds(GlobalSupervisionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "GlobalSupervisionNeeds";

        /// <summary>
        /// Returns a new GlobalSupervisionNeeds made from this element for the new owner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new GlobalSupervisionNeeds(this, newOwner, copyProtocol);
        }
    }
}
