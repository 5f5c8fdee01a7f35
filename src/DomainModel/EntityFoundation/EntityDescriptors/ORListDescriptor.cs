/*
 * Keeps a list of outside objects, with optional vetoes stored by Initialize. Add asks the get
 * veto and then the add veto, and skips an item that is already listed. TryRemove asks only the
 * remove veto.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list of references to objects outside the AUTOSAR model, such as AUTOSAR project files.
    /// An object is listed at most once.
    /// </summary>
    public class ORListDescriptor<T> : ValueListDescriptor<T>, IORListDescriptor<T>
    {
        private Func<ElementCheckResult> getVeto;
        private Func<T, ElementCheckResult> addVeto;
        private Func<T, ElementCheckResult> removeVeto;

        public bool MayBeReferenced { get; private set; }

        public void Initialize(BaseElement owner, IListDescriptorStatic readOnlyPropertyDescriptorStatic, bool mayBeReferenced = false, Func<ElementCheckResult> getVeto = null, Func<T, ElementCheckResult> addVeto = null, Func<T, ElementCheckResult> removeVeto = null)
        {
            MayBeReferenced = mayBeReferenced;
            this.getVeto = getVeto;
            this.addVeto = addVeto;
            this.removeVeto = removeVeto;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckAdd(T item)
        {
            // A null result from either veto counts as the passing Empty result. The add veto runs
            // only after the get veto passes.
            ElementCheckResult result = getVeto == null ? ElementCheckResult.Empty : getVeto() ?? ElementCheckResult.Empty;
            return result && addVeto != null ? addVeto(item) ?? ElementCheckResult.Empty : result;
        }

        public void Add(T item)
        {
            BaseElement.EvaluateResultForException(CheckAdd(item));
            // A duplicate passes the checks but is not inserted again.
            if (!Items.Contains(item))
            {
                InsertItem(item);
            }
        }

        public override ElementCheckResult TryRemove(T item)
        {
            // The remove veto alone decides. Without one, the removal is always attempted.
            ElementCheckResult result = removeVeto == null ? ElementCheckResult.Empty : removeVeto(item) ?? ElementCheckResult.Empty;
            if (result)
            {
                RemoveItem(item);
            }

            return result;
        }
    }
}
