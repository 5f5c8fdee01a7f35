/*
 * Adds a ServiceNeeds subtype whose own code only names new instances and copies itself; all other
 * behavior comes from ServiceNeeds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a module on the BSW Mode Manager.
    /// </summary>
    public class BswMgrNeeds : ServiceNeeds, IBswMgrNeeds
    {
        /// <summary>
        /// ElementNameHelper receives DefaultName and the owner to produce the name before the
        /// named constructor runs.
        /// </summary>
        public BswMgrNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswMgrNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswMgrNeeds(BswMgrNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "BswMgrNeeds";

        /// <summary>
        /// Creates the copy through the protected constructor, so it stays a BswMgrNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswMgrNeeds(this, newOwner, copyProtocol);
        }
    }
}
