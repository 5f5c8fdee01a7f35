/*
 * A ServiceNeeds element told apart by its type only; no fields or properties are added, just
 * naming and copying.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on a block of non-volatile memory.
    /// </summary>
    public class NvBlockNeeds : ServiceNeeds, INvBlockNeeds
    {
        public NvBlockNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public NvBlockNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected NvBlockNeeds(NvBlockNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "NvBlockNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Copies through the protected constructor so the result is an NvBlockNeeds again;
            // creating a base instance here would lose the type in the copy.
            return new NvBlockNeeds(this, newOwner, copyProtocol);
        }
    }
}
