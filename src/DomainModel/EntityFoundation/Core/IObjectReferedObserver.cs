namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// An element that is told when a reference to it is created or deleted.
    /// </summary>
    public interface IObjectReferedObserver
    {
        void NotifyReferenceCreated(BaseElement refOwner);

        void NotifyReferenceDeleted(BaseElement refOwner);
    }
}
