/*
 * Assigns split elements to AUTOSAR project files and keeps their main and active split carrier
 * references in step with those assignments. Each public change first runs its matching Can… check
 * and turns a failure into an exception through EvaluateResultForException. It then calls
 * StoreForMove so that files an element held only through its owner become entries of its own,
 * edits the element's own file list, and finally calls AddToOwners so each splittable owner also
 * gets a split in the target file. Each change to a file list raises
 * InternalFireSplitAssignmentChanged on the file concerned. A per-thread counter, raised by
 * SuspendInitialization, turns InitSplitAutosarProjectFile into a no-op.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The rules for spreading split elements over AUTOSAR project files: an element belongs to
    /// the files in its own list, else to its owner's; its main split carrier is the file that
    /// holds its content beyond its split key; a split in a file needs its owners' splits there.
    /// </summary>
    public static class Splittables
    {
        /// <summary>
        /// Each thread has its own count, so a suspension on one thread never affects new elements
        /// made on another. Nested suspensions stack: with two open scopes the count is 2, and
        /// initialization resumes only after both are disposed.
        /// </summary>
        [ThreadStatic]
        private static int suspendedInitializations;

        public static IPropertyDescriptorStatic ActiveSplitCarrierRef { get; } = new PropertyDescriptorStatic("ActiveSplitCarrierRef");

        public static IPropertyDescriptorStatic MainSplitCarrierRef { get; } = new PropertyDescriptorStatic("MainSplitCarrierRef");

        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey { get; } = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");

        /// <summary>
        /// Gets whether exactly one file is listed.
        /// </summary>
        public static bool HasUniqueAutosarProjectFile(IORListDescriptor<IAutosarProjectFile> autosarProjectFileRefs)
        {
            // Zero files and two or more files both give false.
            return autosarProjectFileRefs.Count == 1;
        }

        /// <summary>
        /// Gives a new split element the file its owner offers for new splits, unless a read is
        /// running: the read assigns the files it reads.
        /// </summary>
        public static void InitSplitAutosarProjectFile(ISplittable splittable, bool suppressEvent)
        {
            // Returns early when a suspension is open, when the element is not an ISplit, or when
            // it already has files of its own. Existing own assignments are therefore never
            // overwritten here.
            if (suspendedInitializations > 0 || !(splittable is ISplit split) || split.BareInternalGetAutosarProjectFileRefs().Any())
            {
                return;
            }

            // An element with no owning split carrier gets no file. Otherwise the file is chosen
            // by the owner's active, main, first-file order.
            IAutosarProjectFile file = split.OwnerSplitCarrier == null ? null : GetAutosarProjectFileForNewSplittable(split.OwnerSplitCarrier);
            if (file == null)
            {
                return;
            }

            // A new carrier also gets the same file as its main split carrier. The
            // null-conditional call skips classes that declare no such descriptor.
            split.BareInternalSetAutosarProjectFileRef(file);
            if (split is ISplitCarrier)
            {
                SplitDescriptors.MainSplitCarrierRef((BaseElement)split)?.Set(file);
            }

            // When suppressEvent is true, the file is assigned without any Add notification.
            if (!suppressEvent)
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, split);
            }
        }

        /// <summary>
        /// Gets the file a new split below the carrier goes to: its active split carrier, else its
        /// main split carrier, else its first file.
        /// </summary>
        public static IAutosarProjectFile GetAutosarProjectFileForNewSplittable(ISplit carrier)
        {
            // The cast throws if the carrier is not a BaseElement. Example: with no active split
            // carrier and main F2, the result is F2 even if the first listed file is F1.
            var element = (BaseElement)carrier;
            return SplitDescriptors.ActiveSplitCarrierRef(element)?.Value
                ?? SplitDescriptors.MainSplitCarrierRef(element)?.Value
                ?? carrier.GetAutosarProjectFileRefs().FirstOrDefault();
        }

        public static ElementCheckResult CanAddSplitToAutosarProjectFile(ISplit carrier, IAutosarProjectFile target)
        {
            if (target == null || !carrier.IsSplitable)
            {
                return ElementCheckResult.Fail("Only a splittable element can get a split in an AUTOSAR project file.");
            }

            // Only the element's own list is checked, so a file it belongs to only through its
            // owner passes this check.
            if (carrier.BareInternalGetAutosarProjectFileRefs().Contains(target))
            {
                return ElementCheckResult.Fail($"The element has a split in '{target}' already.");
            }

            // Writeability is checked last, after both argument checks have passed.
            return carrier.CheckIsWriteable();
        }

        /// <summary>
        /// Adds a split of the carrier to a file; its owners get splits there too, so the file
        /// holds the path to it. The first file of a carrier becomes its main split carrier.
        /// </summary>
        public static void AddSplitToAutosarProjectFile(ISplit carrier, IAutosarProjectFile target, ISplittable initiator = null, Guid operation = default)
        {
            // Validation happens before anything changes, so a failed check leaves the element
            // untouched.
            BaseElement.EvaluateResultForException(CanAddSplitToAutosarProjectFile(carrier, target));
            // The carrier's notification and every owner's notification in AddToOwners carry this
            // same id.
            Guid operationId = operation == Guid.Empty ? Guid.NewGuid() : operation;
            // If the element had no own files, this copies in the files it already belongs to, so
            // those files stay alongside the target instead of being replaced by it.
            StoreForMove(carrier);
            carrier.BareInternalSetAutosarProjectFileRef(target);
            IORPropertyDescriptor<IAutosarProjectFile> main = SplitDescriptors.MainSplitCarrierRef((BaseElement)carrier);
            // Main is set only when still empty. StoreForMove may already have set it; otherwise
            // the first file added becomes main.
            if (main != null && main.Value == null)
            {
                main.Set(target);
            }

            // Owners are notified before the carrier's own Add event below. When no initiator is
            // given, the carrier itself is passed on as the initiator.
            AddToOwners(carrier, target, operationId, initiator ?? carrier);
            target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, carrier, operationId, initiator);
        }

        public static ElementCheckResult CanMoveToAutosarProjectFile(ISplit carrier, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            if (source == null || target == null || !carrier.IsSplitable)
            {
                return ElementCheckResult.Fail("Only a splittable element can move between AUTOSAR project files.");
            }

            // The source may be a file the element belongs to only through its owner. The target
            // is checked against the own list only.
            if (!carrier.GetAutosarProjectFileRefs().Contains(source))
            {
                return ElementCheckResult.Fail($"The element has no split in '{source}'.");
            }

            // source equal to target passes this check, and the move then does nothing.
            if (source != target && carrier.BareInternalGetAutosarProjectFileRefs().Contains(target))
            {
                return ElementCheckResult.Fail($"The element has a split in '{target}' already.");
            }

            return carrier.CheckIsWriteable();
        }

        /// <summary>
        /// Moves the carrier's split, and the splits below it, from one file to another.
        /// </summary>
        public static void MoveToAutosarProjectFile(ISplit carrier, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            BaseElement.EvaluateResultForException(CanMoveToAutosarProjectFile(carrier, source, target));
            // A move onto the same file is validated but changes nothing.
            if (source == target)
            {
                return;
            }

            // Pins an inherited source as an own entry, so ReplaceFile can swap it out.
            StoreForMove(carrier);
            ReplaceFile(carrier, source, target);
            // Only descendants that list the source themselves are rewritten. Descendants that
            // inherit their files follow their owner without change. The list is copied before any
            // change is made.
            foreach (ISplit child in SplitCarriersBelow(carrier).Where(child => child.BareInternalGetAutosarProjectFileRefs().Contains(source)).ToList())
            {
                ReplaceFile(child, source, target);
            }

            // No operation id is passed, so each owner notification gets a fresh Guid.
            AddToOwners(carrier, target);
        }

        public static ElementCheckResult CanMoveToThisAutosarProjectFileOnly(ISplittable splittable, IAutosarProjectFile target)
        {
            if (target == null || !splittable.IsSplitable)
            {
                return ElementCheckResult.Fail("Only a splittable element can move between AUTOSAR project files.");
            }

            // A splittable that is not an IBaseElement gets ElementCheckResult.Empty instead of a
            // writeability check.
            return (splittable as IBaseElement)?.CheckIsWriteable() ?? ElementCheckResult.Empty;
        }

        /// <summary>
        /// Puts the carrier, and everything below it, into one file only.
        /// </summary>
        public static void MoveToThisAutosarProjectFileOnly(ISplit carrier, IAutosarProjectFile target)
        {
            BaseElement.EvaluateResultForException(CanMoveToThisAutosarProjectFileOnly(carrier, target));
            // Works on the carrier and every ISplit below it, taken as a copy before any change.
            foreach (ISplit element in new[] { carrier }.Concat(SplitCarriersBelow(carrier)).ToList())
            {
                // Every own file other than the target is removed, with one Remove notification
                // per file.
                foreach (IAutosarProjectFile file in element.BareInternalGetAutosarProjectFileRefs().Where(file => file != target).ToList())
                {
                    element.BareInternalRemoveAutosarProjectFileRef(file);
                    file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, element);
                }

                // A descendant left with no own files after the removal is not given the target;
                // it follows its owner. The carrier always gets the target. Example: a child with
                // own files {F1, F2} and target F2 keeps F2, gets main F2 and loses its active
                // carrier; a child with own file {F1} ends with none.
                if (element == carrier || element.BareInternalGetAutosarProjectFileRefs().Any())
                {
                    SetOnlyFile(element, target);
                }
            }

            AddToOwners(carrier, target);
        }

        /// <summary>
        /// Makes the files an element belongs to through its owner its own, so that they stay
        /// when the element gets another owner.
        /// </summary>
        public static void StoreForMove(ISplit carrier)
        {
            // An element that already has own files is left unchanged, including its main split
            // carrier.
            if (carrier.BareInternalGetAutosarProjectFileRefs().Any())
            {
                return;
            }

            // The inherited files are copied before any are added to the own list.
            List<IAutosarProjectFile> files = carrier.GetAutosarProjectFileRefs().ToList();
            foreach (IAutosarProjectFile file in files)
            {
                carrier.BareInternalSetAutosarProjectFileRef(file);
            }

            IORPropertyDescriptor<IAutosarProjectFile> main = SplitDescriptors.MainSplitCarrierRef((BaseElement)carrier);
            IAutosarProjectFile ownerMain = carrier.OwnerSplitCarrier == null ? null : SplitDescriptors.MainSplitCarrierRef((BaseElement)carrier.OwnerSplitCarrier)?.Value;
            // Main prefers the owner's main if it is among the files, else the first file.
            // Example: files {F1, F2} with owner main F2 give main F2.
            if (main != null && main.Value == null && files.Count > 0)
            {
                main.Set(files.Contains(ownerMain) ? ownerMain : files[0]);
            }
        }

        /// <summary>
        /// Tells the files of the carrier that its structure changed.
        /// </summary>
        public static void FireStructureChangedToAutosarProjectFiles(ISplit carrier)
        {
            // The list is copied first; each file receives the carrier itself.
            foreach (IAutosarProjectFile file in carrier.GetAutosarProjectFileRefs().ToList())
            {
                file.InternalFireStructureChanged(carrier);
            }
        }

        /// <summary>
        /// Keeps new split elements unassigned until disposed, while a read assigns them itself.
        /// </summary>
        internal static IDisposable SuspendInitialization()
        {
            // The caller must dispose the returned object, on the same thread, to resume
            // initialization.
            suspendedInitializations++;
            return new Resumption();
        }

        private static IEnumerable<ISplit> SplitCarriersBelow(ISplit carrier)
        {
            // Skip(1) drops the first element yielded by GetSelfAndDescendants. OfType keeps only
            // ISplit elements, so any other element in the result is left out.
            return ((BaseElement)carrier).GetSelfAndDescendants().Skip(1).OfType<ISplit>();
        }

        private static void ReplaceFile(ISplit element, IAutosarProjectFile source, IAutosarProjectFile target)
        {
            var baseElement = (BaseElement)element;
            // The source is removed only if listed as an own entry, and the target is added only
            // if missing. Each change raises its own notification.
            if (element.BareInternalGetAutosarProjectFileRefs().Contains(source))
            {
                element.BareInternalRemoveAutosarProjectFileRef(source);
                source.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, element);
            }

            if (!element.BareInternalGetAutosarProjectFileRefs().Contains(target))
            {
                element.BareInternalSetAutosarProjectFileRef(target);
                target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, element);
            }

            // Main or active split carrier references pointing at the source are moved to the
            // target; references to other files stay as they are.
            foreach (IORPropertyDescriptor<IAutosarProjectFile> carrierRef in new[] { SplitDescriptors.MainSplitCarrierRef(baseElement), SplitDescriptors.ActiveSplitCarrierRef(baseElement) })
            {
                if (carrierRef?.Value == source)
                {
                    carrierRef.Set(target);
                }
            }
        }

        private static void SetOnlyFile(ISplit element, IAutosarProjectFile target)
        {
            var baseElement = (BaseElement)element;
            if (!element.BareInternalGetAutosarProjectFileRefs().Contains(target))
            {
                element.BareInternalSetAutosarProjectFileRef(target);
                target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, element);
            }

            // The target becomes main whatever main was before, and any active split carrier is
            // cleared.
            SplitDescriptors.MainSplitCarrierRef(baseElement)?.Set(target);
            SplitDescriptors.ActiveSplitCarrierRef(baseElement)?.Clear();
        }

        private static void AddToOwners(ISplit carrier, IAutosarProjectFile target, Guid operation = default, ISplittable initiator = null)
        {
            // The walk stops at the first owner that is missing or not splittable, even if owners
            // above it are splittable.
            for (ISplitCarrier owner = carrier.OwnerSplitCarrier; owner != null && owner.IsSplitable; owner = owner.OwnerSplitCarrier)
            {
                // An owner that already belongs to the target, on its own list or through its
                // owner, is skipped.
                if (!owner.BelongsToAutosarProjectFile(target))
                {
                    // Pins the owner's inherited files first, so adding the target does not leave
                    // the target as its only file.
                    StoreForMove(owner);
                    owner.BareInternalSetAutosarProjectFileRef(target);
                    // Without a given operation id, each owner gets a Guid of its own.
                    target.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Add, owner, operation == Guid.Empty ? Guid.NewGuid() : operation, initiator);
                }
            }
        }

        private sealed class Resumption : IDisposable
        {
            private bool disposed;

            public void Dispose()
            {
                // The flag makes repeated Dispose calls decrement the counter only once.
                if (!disposed)
                {
                    disposed = true;
                    suspendedInitializations--;
                }
            }
        }
    }
}
