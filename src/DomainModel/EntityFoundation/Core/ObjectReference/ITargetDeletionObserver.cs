namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ObjectReference
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An element that is told when the target of one of its references is deleted.
    /// </summary>
    public interface ITargetDeletionObserver
    {
        void OnTargetDeletion(IBaseDescriptor orDescriptor);
    }
}
