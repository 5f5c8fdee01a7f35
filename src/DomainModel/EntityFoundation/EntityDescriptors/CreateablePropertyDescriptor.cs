/*
 * Extends PropertyDescriptor so that a new value of type T can be created through createNew and
 * set, exposed as TI. SetNew calls TrySetNew, which passes createNew to the base TrySetNewGeneric,
 * and throws when the result fails. CreateableTypes offers this path as one CreationDelegate.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A property that owns a value of one kind, created through <see cref="SetNew"/>.
    /// </summary>
    public class CreateablePropertyDescriptor<TI, T> : PropertyDescriptor<TI, T>, ICreateablePropertyDescriptor<TI>
        where T : BaseElement, TI
    {
        private Func<T> createNew;

        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
            // The delegate creates through SetNew with configure false and checks with
            // CheckSetNew.
            get { yield return new CreationDelegate(typeof(TI), () => SetNew(), CheckSetNew); }
        }

        public void Initialize(BaseElement owner, IPropertyDescriptorStatic readOnlyPropertyDescriptorStatic, Func<T> createNew, bool optional = true, bool mayBeReferenced = false, Func<ElementCheckResult> setVeto = null, Func<ElementCheckResult> clearVeto = null)
        {
            this.createNew = createNew;
            // Flags and vetoes go to the base Initialize; no creation check is stored here.
            Initialize(owner, readOnlyPropertyDescriptorStatic, optional, mayBeReferenced, setVeto, clearVeto);
        }

        public ElementCheckResult CheckSetNew()
        {
            // null is passed as the extra check, so only the base checks apply.
            return CheckSetNewGeneric(null);
        }

        public ElementCheckResult TrySetNew(out TI value, bool configure = false)
        {
            return TrySetNewGeneric<T, TI>(createNew, null, out value, configure);
        }

        public TI SetNew(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TrySetNew(out TI value, configure));
            return value;
        }
    }
}
