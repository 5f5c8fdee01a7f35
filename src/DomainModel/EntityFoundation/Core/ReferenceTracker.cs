namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ObjectReference;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Finds reference targets by path and the references that point to an element.
    /// </summary>
    internal static class ReferenceTracker
    {
        public static BaseElement Resolve(BaseElement context, string absolutePath)
        {
            if (context == null || string.IsNullOrEmpty(absolutePath))
            {
                return null;
            }

            return FindResolver(context)?.ResolvePath(absolutePath);
        }

        /// <summary>
        /// Gets the elements in the scope of <paramref name="element"/>'s model that hold a bound
        /// reference to it.
        /// </summary>
        public static IEnumerable<BaseElement> GetReferrers(BaseElement element)
        {
            return GetScope(element)
                .Where(candidate => candidate.Descriptors.OfType<IReferenceDescriptor>().Any(descriptor => descriptor.References.Any(reference => reference.Target == element)))
                .ToList();
        }

        /// <summary>
        /// Tells the owners of references to deleted elements, then drops those references that
        /// still point to a deleted element.
        /// </summary>
        public static void ReleaseReferencesToDeletedElements(BaseElement top)
        {
            foreach (BaseElement element in GetScope(top).ToList())
            {
                foreach (IReferenceDescriptor descriptor in element.Descriptors.OfType<IReferenceDescriptor>().ToList())
                {
                    foreach (AutosarReference reference in descriptor.References.Where(reference => reference.BoundTarget?.IsDeleted == true).ToList())
                    {
                        (element as ITargetDeletionObserver)?.OnTargetDeletion(descriptor);
                        if (reference.BoundTarget?.IsDeleted == true)
                        {
                            descriptor.ReleaseDeletedTarget(reference);
                        }
                    }
                }
            }
        }

        private static IEnumerable<BaseElement> GetScope(BaseElement element)
        {
            IReferenceResolver resolver = FindResolver(element);
            return resolver != null ? resolver.GetElementsInScope() : element.GetTopOwner().GetSelfAndDescendants();
        }

        private static IReferenceResolver FindResolver(BaseElement element)
        {
            for (BaseElement current = element; current != null; current = current.Owner)
            {
                if (current is IReferenceResolver resolver)
                {
                    return resolver;
                }
            }

            return null;
        }
    }
}
