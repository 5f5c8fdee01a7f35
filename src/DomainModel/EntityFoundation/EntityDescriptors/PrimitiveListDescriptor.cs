namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A list of plain values; a text value must stay within the list's maximum length.
    /// </summary>
    public class PrimitiveListDescriptor<T> : ValueListDescriptor<T>, IPrimitiveListDescriptor<T>
    {
        public bool IsDataContractItem { get; private set; }

        public int StringMaxLength { get; private set; }

        public void Initialize(BaseElement owner, IPrimitiveListDescriptorStatic readOnlyPropertyDescriptorStatic, bool isDataContractItem = true, int stringMaxLength = int.MaxValue)
        {
            IsDataContractItem = isDataContractItem;
            StringMaxLength = stringMaxLength;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public ElementCheckResult CheckAdd(T item)
        {
            ElementCheckResult result = CheckOwnerIsWriteable();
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
    }
}
