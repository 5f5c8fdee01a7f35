namespace torneTec.SystemDesk.DomainModel.EntityFoundation
{
    using System;
    using System.Collections.Specialized;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// Which element changed its assignment to an AUTOSAR project file, and how.
    /// </summary>
    public class SplitAssignmentChangedEventArgs : EventArgs
    {
        public SplitAssignmentChangedEventArgs(NotifyCollectionChangedAction action, IBaseElement element, Guid operation, ISplittable initiator)
        {
            Action = action;
            Element = element;
            Operation = operation;
            Initiator = initiator;
        }

        /// <summary>
        /// Gets the operation the change is part of; the changes one operation makes share it.
        /// </summary>
        public Guid Operation { get; }

        /// <summary>
        /// Gets the element whose change caused this one, or null when the change was asked for directly.
        /// </summary>
        public ISplittable Initiator { get; }

        public NotifyCollectionChangedAction Action { get; }

        public IBaseElement Element { get; }
    }
}
