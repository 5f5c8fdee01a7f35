/*
 * Represents the needs of an ECU State Manager user; all its state is in ServiceNeeds, and the
 * class supplies naming and type-preserving copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of the ECU State Manager.
    /// </summary>
    public class EcuStateMgrUserNeeds : ServiceNeeds, IEcuStateMgrUserNeeds
    {
        /// <summary>
        /// Builds the name from the owner and DefaultName, then chains to the named constructor.
        /// </summary>
        public EcuStateMgrUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcuStateMgrUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcuStateMgrUserNeeds(EcuStateMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text for generated names; it is the same as the class name.
        /// </summary>
        private static string DefaultName => "EcuStateMgrUserNeeds";

        /// <summary>
        /// The copy is made with the protected copy constructor, so it stays an
        /// EcuStateMgrUserNeeds.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcuStateMgrUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
