/*
 * Represents one project file by its path and lets callers raise two events on it: a
 * split-assignment change for an element, and a structure change reported as a Replace action.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    using System;
    using System.Collections.Specialized;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An ARXML file of a project that elements are assigned to.
    /// </summary>
    public class AutosarProjectFile : IAutosarProjectFile
    {
        public AutosarProjectFile(string filePath)
        {
            FilePath = filePath;
        }

        public event EventHandler<SplitAssignmentChangedEventArgs> SplitAssignmentChanged;

        public event EventHandler<SplitAssignmentChangedEventArgs> StructureChanged;

        public string FilePath { get; }

        public void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element)
        {
            // This short overload gives each call a new operation Guid and a null initiator.
            InternalFireSplitAssignmentChanged(action, element, Guid.NewGuid(), null);
        }

        public void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element, Guid operation, ISplittable initiator)
        {
            // When there are no subscribers, the null-conditional call skips the whole invocation,
            // so no event args are built.
            SplitAssignmentChanged?.Invoke(this, new SplitAssignmentChangedEventArgs(action, element, operation, initiator));
        }

        public void InternalFireStructureChanged(IBaseElement element)
        {
            // Reuses the split-assignment event args with the Replace action, a new operation Guid
            // and no initiator.
            StructureChanged?.Invoke(this, new SplitAssignmentChangedEventArgs(NotifyCollectionChangedAction.Replace, element, Guid.NewGuid(), null));
        }

        public override string ToString()
        {
            return FilePath;
        }
    }
}
