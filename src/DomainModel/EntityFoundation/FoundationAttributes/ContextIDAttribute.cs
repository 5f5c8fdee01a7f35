namespace torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes
{
    using System;

    /// <summary>
    /// The registry key of a meta-class: its context, the cluster in that context and its
    /// position in the cluster, or the release it was introduced with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class ContextIDAttribute : Attribute
    {
        public ContextIDAttribute(long contextID, long contextPath, long atPosition)
        {
            ContextID = contextID;
            ContextPath = contextPath;
            AtPosition = atPosition;
        }

        public ContextIDAttribute(AutosarCatalog catalog, long contextPath, long atPosition)
            : this((long)catalog, contextPath, atPosition)
        {
        }

        public ContextIDAttribute(long contextID, long contextPath, Release release)
        {
            ContextID = contextID;
            ContextPath = contextPath;
            Release = release;
        }

        public long ContextID { get; }

        public long ContextPath { get; }

        public long AtPosition { get; }

        public Release? Release { get; }
    }
}
