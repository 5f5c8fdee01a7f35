namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An event that starts an executable entity. Two events are compatible when they would start
    /// their entities in the same situations.
    /// </summary>
    public abstract class AbstractEvent : Identifiable, IAbstractEvent
    {
        protected AbstractEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected AbstractEvent(AbstractEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public abstract bool IsCompatible(IAbstractEvent other);
    }
}
