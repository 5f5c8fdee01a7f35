/*
 * Keeps a list of owned elements of type T, exposed as TI, with a multiplicity bound and optional
 * vetoes stored by Initialize. New items come in through CheckAddNewGeneric and TryAddNewGeneric,
 * copies through AddCopy, and items of another list of this class through MoveTo. Each of these
 * checks that the receiving owner is writeable and the list is not full before inserting.
 * TryRemove deletes the element, while DetachOwnedElement only takes it out of the list. CopyTo
 * fills a target list with a copied tree of each item.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// A list that owns its items, which can be of several kinds. Items are created, copied and
    /// moved in through the descriptor; removing an item deletes it.
    /// </summary>
    public abstract class ListDescriptor<TI, T> : ValueListDescriptor<TI>, IOwningDescriptor, ICopyableDescriptor
        where T : BaseElement, TI
    {
        /// <summary>
        /// Marks an upper bound as unlimited. CheckNotFull enforces UpperMultiplicity only while it
        /// is below this value, so the default of 255 lets the list grow freely.
        /// </summary>
        private const long UnboundedMultiplicity = byte.MaxValue;
        /// <summary>
        /// TryAddNewGeneric asks this veto with the element it has just created, after the general
        /// checks pass.
        /// </summary>
        private Func<TI, ElementCheckResult> addVeto;
        /// <summary>
        /// TryRemove asks this veto, with no argument, once the owner is found writeable.
        /// </summary>
        private Func<ElementCheckResult> removeVeto;
        private bool isOrdered;

        public bool Optional { get; private set; }

        public long LowerMultiplicity { get; private set; }

        public long UpperMultiplicity { get; private set; }

        public Func<IMixedContentDescriptor> MixedContentGetter { get; private set; }

        public override bool IsDefaultSorting => !isOrdered;

        public abstract IEnumerable<ICreationDelegate> CreateableTypes { get; }

        IEnumerable<BaseElement> IOwningDescriptor.OwnedElements => Items.Cast<BaseElement>();

        public void Initialize(BaseElement owner, IListDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, long lowerMultiplicity = 0, long upperMultiplicity = UnboundedMultiplicity, bool isOrdered = false, Func<IMixedContentDescriptor> mixedContentGetter = null, Func<TI, ElementCheckResult> addVeto = null, Func<ElementCheckResult> removeVeto = null)
        {
            Optional = optional;
            LowerMultiplicity = lowerMultiplicity;
            UpperMultiplicity = upperMultiplicity;
            this.isOrdered = isOrdered;
            MixedContentGetter = mixedContentGetter;
            this.addVeto = addVeto;
            this.removeVeto = removeVeto;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        /// <summary>
        /// Checks that an item can be added: the owner is writeable, the list is not full and the
        /// given check passes.
        /// </summary>
        public ElementCheckResult CheckAddNewGeneric(Func<ElementCheckResult> check)
        {
            ElementCheckResult result = CheckOwnerIsWriteable() && CheckNotFull();
            // A null result from the caller's check counts as the passing Empty result. The check
            // is skipped when the general checks fail or when none is given.
            return result && check != null ? check() ?? ElementCheckResult.Empty : result;
        }

        /// <summary>
        /// Creates an item of kind <typeparamref name="TC"/> and appends it.
        /// </summary>
        public ElementCheckResult TryAddNewGeneric<TC, TIC>(Func<TC> create, Func<ElementCheckResult> check, out TIC value, bool configure)
            where TC : T, TIC
        {
            // value stays default on any refusal, so callers must test the returned result before
            // using it.
            value = default;
            ElementCheckResult result = CheckAddNewGeneric(check);
            if (!result)
            {
                return result;
            }

            // The element exists before the add veto is asked, because the veto receives it. If
            // the veto refuses, the element is not inserted.
            TC element = create();
            if (addVeto != null)
            {
                result = addVeto(element) ?? ElementCheckResult.Empty;
                if (!result)
                {
                    return result;
                }
            }

            // Insertion comes before InitSplittableAfterCreation and RunConfigure, so both run on
            // an element already in this list.
            InsertItem(element);
            (element as ARObject)?.InitSplittableAfterCreation();
            if (configure)
            {
                element.RunConfigure();
            }

            value = element;
            return result;
        }

        public override ElementCheckResult TryRemove(TI item)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result && removeVeto != null)
            {
                result = removeVeto() ?? ElementCheckResult.Empty;
            }

            // The item is deleted as an element rather than taken out with RemoveItem. The cast
            // goes through object because TI has no class constraint.
            if (result)
            {
                ((BaseElement)(object)item).Delete();
            }

            return result;
        }

        /// <summary>
        /// Deletes the items that the last ARXML read did not touch.
        /// </summary>
        public void DeleteUntouched(bool deleteUntouched = true)
        {
            XmlReaderHelper.DeleteUntouched(this, deleteUntouched);
        }

        /// <summary>
        /// Moves an item of this list to the end of another list of the same kind, which gets
        /// the item's new owner.
        /// </summary>
        public void MoveTo(TI item, IListDescriptor<TI> target)
        {
            var element = (BaseElement)(object)item;
            // An item that is not in this list is rejected with ArgumentException before any check
            // runs.
            if (!Items.Contains(item))
            {
                throw new ArgumentException("The element is not in this list.", nameof(item));
            }

            // Any other implementation of IListDescriptor makes this cast throw
            // InvalidCastException.
            var destination = (ListDescriptor<TI, T>)target;
            // The destination must be writeable and not full, and it must not lie inside the
            // element's own subtree.
            BaseElement.EvaluateResultForException(destination.CheckOwnerIsWriteable() && destination.CheckNotFull() && CheckNotIntoItself(element, destination.Owner));
            // The owner changes before either list does, so a refused owner change throws and
            // leaves both lists as they were.
            BaseElement.EvaluateResultForException(element.TrySetOwner(destination.Owner));
            RemoveItem(item);
            destination.InsertItem(item);
        }

        /// <summary>
        /// Appends a deep copy of <paramref name="entity"/>; references between the copied
        /// elements point to the copies. A copy whose short name is taken gets a new one when
        /// <paramref name="renameIfNameIsTaken"/> is set.
        /// </summary>
        public TI AddCopy(TI entity, ref ICloneProtocol protocol, bool renameIfNameIsTaken)
        {
            BaseElement.EvaluateResultForException(CheckAddNewGeneric(null));
            // A new CopyProtocol is made when none is given and passed back through ref, so later
            // copies can share it.
            protocol = protocol ?? new CopyProtocol();
            var copy = (T)BaseElement.DeepCopy((BaseElement)(object)entity, Owner, protocol);
            // Short names are compared only with items already in the list. The copy is not yet
            // inserted, so it never matches itself. Example: with an item named Foo present, a
            // copy named Foo gets the name that CreateNewDefaultName builds from Owner and Foo.
            if (renameIfNameIsTaken && copy is IReferrable referrable && Items.OfType<IReferrable>().Any(item => item.ShortName.Value == referrable.ShortName.Value))
            {
                referrable.ShortName.Set(ElementNameHelper.CreateNewDefaultName(Owner, referrable.ShortName.Value));
            }

            InsertItem(copy);
            (copy as ARObject)?.InitSplittableAfterCreation();
            return copy;
        }

        void IOwningDescriptor.DetachOwnedElement(BaseElement element)
        {
            // Takes the element out of the list without deleting it.
            RemoveItem((TI)(object)element);
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            var copy = (ListDescriptor<TI, T>)target;
            // Items are snapshotted with ToList before any copy is made.
            foreach (TI item in Items.ToList())
            {
                copy.InsertItem((T)BaseElement.CopyTree((BaseElement)(object)item, copy.Owner, copyProtocol, copies));
            }
        }

        private static ElementCheckResult CheckNotIntoItself(BaseElement element, BaseElement newOwner)
        {
            // Walks from the new owner up through each Owner until it reaches null. Example:
            // moving A into its child B visits B, then A, and fails on A.
            for (BaseElement owner = newOwner; owner != null; owner = owner.Owner)
            {
                if (owner == element)
                {
                    return ElementCheckResult.Fail("An element cannot be moved into itself or one of its descendants.");
                }
            }

            return ElementCheckResult.Empty;
        }

        private ElementCheckResult CheckNotFull()
        {
            // Example: with UpperMultiplicity 2 and Count 2 the list is full. With
            // UpperMultiplicity 255 no count is ever too many.
            if (UpperMultiplicity < UnboundedMultiplicity && Count >= UpperMultiplicity)
            {
                return new ElementCheckResult(null, () => new InvalidOperationException($"{Name} holds at most {UpperMultiplicity} elements."));
            }

            return ElementCheckResult.Empty;
        }
    }
}
