/*
 * Models the needs on a supervised entity checkpoint without adding properties to ServiceNeeds.
 * The owner-only constructor chains to the named one with a name that ElementNameHelper derives
 * from the owner and DefaultName. Copies come from CreateElementForCopy, which goes through the
 * protected copy constructor.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a checkpoint of an entity supervised by the Watchdog Manager.
    /// </summary>
    public class SupervisedEntityCheckpointNeeds : ServiceNeeds, ISupervisedEntityCheckpointNeeds
    {
        public SupervisedEntityCheckpointNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SupervisedEntityCheckpointNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SupervisedEntityCheckpointNeeds(SupervisedEntityCheckpointNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text for generated names; the expression-bodied property returns the same literal
        /// on every read.
        /// </summary>
        private static string DefaultName => "SupervisedEntityCheckpointNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SupervisedEntityCheckpointNeeds(this, newOwner, copyProtocol);
        }
    }
}
