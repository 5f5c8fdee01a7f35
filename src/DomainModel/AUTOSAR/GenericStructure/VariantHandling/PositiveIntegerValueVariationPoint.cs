/*
 * Holds a non-negative integer variation value. Parsing goes through the inherited 64-bit integer
 * parser and narrows the result to uint, and formatting uses the invariant culture, so the written
 * text does not depend on the machine's locale.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using System.Globalization;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A positive integer that may vary between variants, such as a multiplicity: a value or a
    /// formula that gives it.
    /// </summary>
    public class PositiveIntegerValueVariationPoint : AttributeValueVariationPoint<uint>, IPositiveIntegerValueVariationPoint
    {
        public PositiveIntegerValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected PositiveIntegerValueVariationPoint(PositiveIntegerValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PositiveIntegerValueVariationPoint(this, newOwner, copyProtocol);
        }

        protected override bool TryParse(string text, out uint value)
        {
            // Only values from 0 to uint.MaxValue pass: "7" gives 7, "-1" fails the lower bound
            // and "4294967296" fails the upper one, and both failures return false with value 0.
            bool parsed = TryParseInteger(text, out long number) && number >= 0 && number <= uint.MaxValue;
            value = parsed ? (uint)number : 0;
            return parsed;
        }

        protected override string Format(uint value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
