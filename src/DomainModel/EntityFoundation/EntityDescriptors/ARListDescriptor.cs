/*
 * Holds a property's references in list order as AutosarReference objects, while its public API
 * works with targets of type T. Each mutation first checks that the owner is writeable and
 * consults the vetoes given to Initialize. Every add and remove goes through Append and
 * RemoveReference, which keep an attached mixed content descriptor in step and raise
 * CollectionChanged. The IMixedReferenceList and IReferenceDescriptor members let other parts of
 * the model add copies, remove references and release references to deleted targets.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list of references to other elements. Each reference is bound to its target or holds
    /// the target's path until it is resolved. Enumerating the list gives the resolved targets.
    /// When the references stand in mixed content, each one is also a piece of that content.
    /// </summary>
    public class ARListDescriptor<T> : BaseDescriptor, IARListDescriptor<T>, IReferenceDescriptor, ICopyableDescriptor, IMixedReferenceList
        where T : class
    {
        /// <summary>
        /// 255 is the upper multiplicity that means "no limit": CheckAdd enforces an upper bound
        /// only when it is below this value.
        /// </summary>
        private const long UnboundedMultiplicity = byte.MaxValue;
        /// <summary>
        /// Unresolved references count here too, so Count can exceed the number of enumerated
        /// targets.
        /// </summary>
        private readonly List<AutosarReference> references = new List<AutosarReference>();
        /// <summary>
        /// When set, each reference is also a piece of mixed content, and CopyTo copies nothing.
        /// </summary>
        private Func<IMixedContentDescriptor> mixedContentGetter;
        private Func<ElementCheckResult> getVeto;
        private Func<T, ElementCheckResult> addVeto;
        private Func<ElementCheckResult> removeVeto;
        private bool isOrdered;

        public bool Optional { get; private set; }

        public long LowerMultiplicity { get; private set; }

        public long UpperMultiplicity { get; private set; }

        public bool MayBeReferenced { get; private set; }

        public bool IsRequired { get; private set; }

        public int Count => references.Count;

        public bool IsDefaultSorting => !isOrdered;

        /// <summary>
        /// Returns a copy, so callers can keep iterating while the list changes.
        /// </summary>
        public IEnumerable<AutosarReference> AUTOSARReferences => references.ToList();

        IEnumerable<AutosarReference> IReferenceDescriptor.References => references.ToList();

        /// <summary>
        /// Must run before the list is used. The defaults give an optional, unordered list with 0
        /// to unbounded references.
        /// </summary>
        public void Initialize(BaseElement owner, IListDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, long lowerMultiplicity = 0, long upperMultiplicity = UnboundedMultiplicity, bool isOrdered = false, bool mayBeReferenced = false, bool isRequired = false, Func<IMixedContentDescriptor> mixedContentGetter = null, Func<ElementCheckResult> getVeto = null, Func<T, ElementCheckResult> addVeto = null, Func<ElementCheckResult> removeVeto = null)
        {
            Optional = optional;
            LowerMultiplicity = lowerMultiplicity;
            UpperMultiplicity = upperMultiplicity;
            this.isOrdered = isOrdered;
            MayBeReferenced = mayBeReferenced;
            IsRequired = isRequired;
            this.mixedContentGetter = mixedContentGetter;
            this.getVeto = getVeto;
            this.addVeto = addVeto;
            this.removeVeto = removeVeto;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Each reference is resolved, and targets that are null or not a T are dropped.
            // Example: three references with one unresolved enumerate two items while Count is 3.
            return references.Select(reference => reference.Target as T).Where(target => target != null).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public ElementCheckResult CheckAdd(T item)
        {
            // Checks run in a fixed order: writeability, getVeto, multiplicity, addVeto. Each one
            // runs only while the result so far succeeds, so the first failure is returned. A veto
            // returning null counts as success.
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && getVeto != null)
            {
                result = getVeto() ?? ElementCheckResult.Empty;
            }

            // Example: with an upper multiplicity of 2 and two references held, a third add fails.
            // The exception is created only when it is raised.
            if (result && UpperMultiplicity < UnboundedMultiplicity && Count >= UpperMultiplicity)
            {
                result = new ElementCheckResult(null, () => new InvalidOperationException($"{Name} holds at most {UpperMultiplicity} references."));
            }

            return result && addVeto != null ? addVeto(item) ?? ElementCheckResult.Empty : result;
        }

        public void Add(T item)
        {
            BaseElement.EvaluateResultForException(CheckAdd(item));
            AutosarReference reference = NewReference();
            // An item that is not a BaseElement binds to nothing.
            reference.SetTarget(item as BaseElement);
            Append(reference);
        }

        /// <summary>
        /// Appends a reference given by its path, as read from ARXML; it is resolved on access.
        /// </summary>
        public void Add(string referenceBase, string path, string dest, uint? keyOrder, string id)
        {
            // Path-based adds pass null to the add veto, since no target object exists yet.
            BaseElement.EvaluateResultForException(CheckAdd(null));
            AutosarReference reference = NewReference();
            reference.SetPath(path, dest, referenceBase);
            reference.KeyOrder = keyOrder;
            reference.Id = id;
            Append(reference);
        }

        public ElementCheckResult TryRemove(T item)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && removeVeto != null)
            {
                result = removeVeto() ?? ElementCheckResult.Empty;
            }

            // Only the first reference to the item is removed. If the item is absent, the check
            // result is returned with nothing changed, so success does not prove a removal.
            AutosarReference reference = references.FirstOrDefault(candidate => candidate.Target == item as BaseElement);
            if (result && reference != null)
            {
                RemoveReference(reference);
            }

            return result;
        }

        public bool Remove(T item)
        {
            // An absent item returns false without checking writeability.
            if (!references.Any(candidate => candidate.Target == item as BaseElement))
            {
                return false;
            }

            BaseElement.EvaluateResultForException(TryRemove(item));
            return true;
        }

        public void Clear()
        {
            // Clearing an empty list succeeds even when the owner is read-only.
            if (references.Count == 0)
            {
                return;
            }

            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            // Each reference is removed separately, with one Remove event each.
            foreach (AutosarReference reference in references.ToList())
            {
                RemoveReference(reference);
            }
        }

        public bool TryMove(T item, int index)
        {
            AutosarReference reference = references.FirstOrDefault(candidate => candidate.Target == item as BaseElement);
            // Failure is reported as false instead of a check result. The index must lie inside
            // the current list.
            if (reference == null || index < 0 || index >= references.Count || !CheckOwnerIsWriteable())
            {
                return false;
            }

            // Example: moving A in [A, B, C] to index 2 gives [B, C, A], with a Move event
            // carrying new index 2 and old index 0.
            int current = references.IndexOf(reference);
            if (current != index)
            {
                references.RemoveAt(current);
                references.Insert(index, reference);
                RaiseCollectionChanged(NotifyCollectionChangedAction.Move, item, index, current);
            }

            return true;
        }

        public ElementCheckResult Sort(IEnumerable<T> newOrder)
        {
            // Each item maps to the first reference that targets it. Missing items map to null,
            // and repeated items map to the same reference; both fail the check below. Example:
            // [B, A] for references [A, B] is accepted.
            List<AutosarReference> ordered = newOrder.Select(item => references.FirstOrDefault(reference => reference.Target == item as BaseElement)).ToList();
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && (ordered.Count != references.Count || ordered.Contains(null) || ordered.Distinct().Count() != ordered.Count))
            {
                result = new ElementCheckResult(null, () => new ArgumentException("The new order must hold each referenced element of the list exactly once."));
            }

            if (result)
            {
                references.Clear();
                references.AddRange(ordered);
                // A Reset event reports the whole reordering at once.
                RaiseCollectionChanged(NotifyCollectionChangedAction.Reset, null);
            }

            return result;
        }

        bool IMixedReferenceList.Holds(AutosarReference reference)
        {
            return references.Contains(reference);
        }

        void IMixedReferenceList.RemoveReference(AutosarReference reference)
        {
            RemoveReference(reference);
        }

        void IMixedReferenceList.AddCopyOf(AutosarReference reference)
        {
            // The copy goes through Append, so it also joins this list's mixed content and raises
            // Add.
            AutosarReference copy = NewReference();
            copy.CopyFrom(reference);
            Append(copy);
        }

        void IReferenceDescriptor.ReleaseDeletedTarget(AutosarReference reference)
        {
            RemoveReference(reference);
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            // Lists in mixed content return here without copying.
            if (mixedContentGetter != null)
            {
                return;
            }

            // The target must be the same closed ARListDescriptor<T> type, or the cast throws.
            var copy = (ARListDescriptor<T>)target;
            foreach (AutosarReference reference in references)
            {
                ((IMixedReferenceList)copy).AddCopyOf(reference);
            }
        }

        private AutosarReference NewReference()
        {
            // The predicate lets a reference accept only targets of type T.
            return new AutosarReference(this, target => target is T);
        }

        private void Append(AutosarReference reference)
        {
            // The reference enters the list first, then the mixed content, and only then is the
            // event raised.
            references.Add(reference);
            (mixedContentGetter?.Invoke() as MixedStringContentDescriptor)?.AddReference(Name, reference);
            RaiseCollectionChanged(NotifyCollectionChangedAction.Add, reference.Target as T);
        }

        private void RemoveReference(AutosarReference reference)
        {
            // The bound target is read before Clear, so the Remove event can still carry it; an
            // unresolved reference reports null.
            BaseElement target = reference.BoundTarget;
            references.Remove(reference);
            (mixedContentGetter?.Invoke() as MixedStringContentDescriptor)?.RemoveReference(reference);
            reference.Clear();
            RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, target as T);
        }
    }
}
