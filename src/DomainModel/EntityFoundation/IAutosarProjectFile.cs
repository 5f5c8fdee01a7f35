namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    using System;
    using System.Collections.Specialized;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// One ARXML file of a project that elements are assigned to. It tells its listeners when an
    /// element is assigned to it or taken from it, and when the structure of an assigned element
    /// changes.
    /// </summary>
    public interface IAutosarProjectFile
    {
        event EventHandler<SplitAssignmentChangedEventArgs> SplitAssignmentChanged;

        event EventHandler<SplitAssignmentChangedEventArgs> StructureChanged;

        string FilePath { get; }

        void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element);

        void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element, Guid operation, ISplittable initiator);

        void InternalFireStructureChanged(IBaseElement element);
    }
}
