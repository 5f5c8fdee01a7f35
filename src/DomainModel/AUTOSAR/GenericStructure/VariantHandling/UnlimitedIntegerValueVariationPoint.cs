namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using System.Globalization;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An integer of any sign that may vary between variants, such as the limits of an integer
    /// parameter: a value or a formula that gives it.
    /// </summary>
    public class UnlimitedIntegerValueVariationPoint : AttributeValueVariationPoint<long>, IUnlimitedIntegerValueVariationPoint
    {
        public UnlimitedIntegerValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected UnlimitedIntegerValueVariationPoint(UnlimitedIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new UnlimitedIntegerValueVariationPoint(this, newOwner, copyProtocol);
        }

        protected override bool TryParse(string text, out long value)
        {
            return TryParseInteger(text, out value);
        }

        protected override string Format(long value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
