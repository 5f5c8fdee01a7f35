/*
 * Adds no data to its base; the class exists so this kind of needs has a type of its own, a
 * default name for new instances, and a copy hook that keeps that type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a custom timestamp provided to the Intrusion Detection System Manager.
    /// </summary>
    public class IdsMgrCustomTimestampNeeds : ServiceNeeds, IIdsMgrCustomTimestampNeeds
    {
        /// <summary>
        /// Builds a name from the owner and DefaultName through ElementNameHelper, then chains to
        /// the named constructor so both paths end in the same base call.
        /// </summary>
        public IdsMgrCustomTimestampNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public IdsMgrCustomTimestampNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected IdsMgrCustomTimestampNeeds(IdsMgrCustomTimestampNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "IdsMgrCustomTimestampNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IdsMgrCustomTimestampNeeds(this, newOwner, copyProtocol);
        }
    }
}
