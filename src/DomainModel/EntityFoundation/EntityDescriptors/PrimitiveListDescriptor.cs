/*
 * Keeps a list of plain values. CheckAdd requires a writeable owner, room under the upper bound
 * and, for text, a length within StringMaxLength. Add throws on any refusal and inserts even a
 * value that is already listed. TryRemove needs only a writeable owner, and CopyTo appends the
 * values to the target without checks.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list of plain values; a text value must stay within the list's maximum length.
    /// </summary>
    public class PrimitiveListDescriptor<T> : ValueListDescriptor<T>, IPrimitiveListDescriptor<T>, ICopyableDescriptor
    {
        public bool IsDataContractItem { get; private set; }

        public int StringMaxLength { get; private set; }

        public long LowerMultiplicity { get; private set; }

        public long UpperMultiplicity { get; private set; }

        public void Initialize(BaseElement owner, IPrimitiveListDescriptorStatic readOnlyPropertyDescriptorStatic, bool isDataContractItem = true, long lowerMultiplicity = 0, long upperMultiplicity = byte.MaxValue, int stringMaxLength = int.MaxValue)
        {
            IsDataContractItem = isDataContractItem;
            LowerMultiplicity = lowerMultiplicity;
            UpperMultiplicity = upperMultiplicity;
            StringMaxLength = stringMaxLength;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckAdd(T item)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            // A bound of 255 or more means no limit. Example: with UpperMultiplicity 3 and three
            // values held, a fourth is refused.
            if (result && UpperMultiplicity < byte.MaxValue && Count >= UpperMultiplicity)
            {
                result = new ElementCheckResult(null, () => new InvalidOperationException($"{Name} holds at most {UpperMultiplicity} values."));
            }

            // Only string items are measured, and a null item does not match the string pattern.
            // Example: with StringMaxLength 5, a six-character text is refused.
            if (result && item is string text && text.Length > StringMaxLength)
            {
                result = new ElementCheckResult(null, () => new ArgumentException($"{Name} takes texts of at most {StringMaxLength} characters."));
            }

            return result;
        }

        public void Add(T item)
        {
            BaseElement.EvaluateResultForException(CheckAdd(item));
            InsertItem(item);
        }

        public override ElementCheckResult TryRemove(T item)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
            if (result)
            {
                RemoveItem(item);
            }

            return result;
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            var copy = (PrimitiveListDescriptor<T>)target;
            // Values are appended after whatever the target already holds, with no writeability,
            // bound or length check.
            foreach (T item in Items)
            {
                copy.InsertItem(item);
            }
        }
    }
}
