/*
 * Models the needs on a supervised entity as a ServiceNeeds subclass with no extra data. It is
 * named explicitly or from DefaultName through ElementNameHelper, and CreateElementForCopy returns
 * a copy of this same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on an entity supervised by the Watchdog Manager.
    /// </summary>
    public class SupervisedEntityNeeds : ServiceNeeds, ISupervisedEntityNeeds
    {
        public SupervisedEntityNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SupervisedEntityNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Passes the source, the new owner and the copy protocol to ServiceNeeds unchanged;
        /// CreateElementForCopy calls it.
        /// </summary>
        protected SupervisedEntityNeeds(SupervisedEntityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "SupervisedEntityNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SupervisedEntityNeeds(this, newOwner, copyProtocol);
        }
    }
}
