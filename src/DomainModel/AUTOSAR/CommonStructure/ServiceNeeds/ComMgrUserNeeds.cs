/*
 * Adds a ServiceNeeds subtype that contributes only a default name for new instances and a copy
 * hook that keeps its type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of the Communication Manager on the communication of its channels.
    /// </summary>
    public class ComMgrUserNeeds : ServiceNeeds, IComMgrUserNeeds
    {
        /// <summary>
        /// The name comes from ElementNameHelper, given the owner and DefaultName, and is then
        /// passed to the named constructor.
        /// </summary>
        public ComMgrUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ComMgrUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ComMgrUserNeeds(ComMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ComMgrUserNeeds";

        /// <summary>
        /// Overrides the copy hook so a copied element is a ComMgrUserNeeds, not a plain
        /// ServiceNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ComMgrUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
