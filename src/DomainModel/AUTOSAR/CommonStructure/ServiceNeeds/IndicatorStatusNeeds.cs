/*
 * Marks a service needs element by its type alone; creating one without a name uses a generated
 * default, and copying keeps the concrete type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs on the status of an indicator.
    /// </summary>
    public class IndicatorStatusNeeds : ServiceNeeds, IIndicatorStatusNeeds
    {
        /// <summary>
        /// With no name from the caller, CreateNewDefaultName derives one from the owner and the
        /// DefaultName text before the named constructor runs.
        /// </summary>
        public IndicatorStatusNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public IndicatorStatusNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected IndicatorStatusNeeds(IndicatorStatusNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "IndicatorStatusNeeds";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IndicatorStatusNeeds(this, newOwner, copyProtocol);
        }
    }
}
