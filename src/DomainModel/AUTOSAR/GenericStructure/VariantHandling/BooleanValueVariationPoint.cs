/*
 * Supplies the boolean parsing and formatting that AttributeValueVariationPoint uses to decide
 * whether the element text is a value or a formula.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A boolean that may vary between variants: true or false (also written 1 or 0), or a formula
    /// that gives it.
    /// </summary>
    public class BooleanValueVariationPoint : AttributeValueVariationPoint<bool>, IBooleanValueVariationPoint
    {
        public BooleanValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected BooleanValueVariationPoint(BooleanValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BooleanValueVariationPoint(this, newOwner, copyProtocol);
        }

        protected override bool TryParse(string text, out bool value)
        {
            // Matching is exact and case sensitive on the text the base has already trimmed, so
            // "True" is not a value and the base keeps it as a formula.
            switch (text)
            {
                case "true":
                case "1":
                    value = true;
                    return true;
                case "false":
                case "0":
                    value = false;
                    return true;
                default:
                    value = false;
                    return false;
            }
        }

        protected override string Format(bool value)
        {
            // Always writes the word form, so a value read as "1" is written back as "true".
            return value ? "true" : "false";
        }
    }
}
