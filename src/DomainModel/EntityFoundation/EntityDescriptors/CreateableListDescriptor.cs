/*
 * Extends ListDescriptor so that new items of type T can be created through the createNew function
 * from Initialize, exposed as TI. AddNew calls TryAddNew, which passes createNew and the optional
 * addCheck to the base TryAddNewGeneric, and throws when the result fails. CreateableTypes offers
 * this path to generic callers as one CreationDelegate.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list that owns items of one kind, created through <see cref="AddNew"/>.
    /// </summary>
    public class CreateableListDescriptor<TI, T> : ListDescriptor<TI, T>, ICreateableListDescriptor<TI>
        where T : BaseElement, TI
    {
        private Func<T> createNew;
        private Func<ElementCheckResult> addCheck;

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            // The delegate creates through AddNew with configure false and checks with
            // CheckAddNew, so a caller can test before creating.
            get { yield return new CreationDelegate(typeof(TI), () => AddNew(), CheckAddNew); }
        }

        public void Initialize(BaseElement owner, IListDescriptorStatic readOnlyPropertyDescriptorStatic, Func<T> createNew, bool optional = true, long lowerMultiplicity = 0, long upperMultiplicity = byte.MaxValue, bool isOrdered = false, Func<IMixedContentDescriptor> mixedContentGetter = null, Func<ElementCheckResult> addCheck = null, Func<TI, ElementCheckResult> addVeto = null, Func<ElementCheckResult> removeVeto = null)
        {
            this.createNew = createNew;
            this.addCheck = addCheck;
            // The other settings go to the base Initialize; the upper multiplicity defaults to
            // byte.MaxValue, that is 255.
            Initialize(owner, readOnlyPropertyDescriptorStatic, optional, lowerMultiplicity, upperMultiplicity, isOrdered, mixedContentGetter, addVeto, removeVeto);
        }

        public ElementCheckResult CheckAddNew()
        {
            return CheckAddNewGeneric(addCheck);
        }

        public ElementCheckResult TryAddNew(out TI value, bool configure = false)
        {
            return TryAddNewGeneric<T, TI>(createNew, addCheck, out value, configure);
        }

        public TI AddNew(bool configure = false)
        {
            // value is returned only when the result passes; otherwise an exception is thrown
            // first.
            BaseElement.EvaluateResultForException(TryAddNew(out TI value, configure));
            return value;
        }
    }
}
