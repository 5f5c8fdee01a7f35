/*
 * Models the needs of a Synchronized Time-Base Manager user and adds no properties to
 * ServiceNeeds. It can be created with a given name or one derived from DefaultName, and it is
 * copied through CreateElementForCopy and the protected copy constructor.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a user of the Synchronized Time-Base Manager.
    /// </summary>
    public class SyncTimeBaseMgrUserNeeds : ServiceNeeds, ISyncTimeBaseMgrUserNeeds
    {
        /// <summary>
        /// Chains to the named constructor with a name built from the owner and DefaultName.
        /// </summary>
        public SyncTimeBaseMgrUserNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SyncTimeBaseMgrUserNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SyncTimeBaseMgrUserNeeds(SyncTimeBaseMgrUserNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "SyncTimeBaseMgrUserNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SyncTimeBaseMgrUserNeeds(this, newOwner, copyProtocol);
        }
    }
}
