namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A floating point number that may vary between variants, such as the default value of a float
    /// parameter: a value or a formula that gives it.
    /// </summary>
    public class FloatValueVariationPoint : AttributeValueVariationPoint<double>, IFloatValueVariationPoint
    {
        public FloatValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected FloatValueVariationPoint(FloatValueVariationPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new FloatValueVariationPoint(this, newOwner, copyProtocol);
        }

        protected override bool TryParse(string text, out double value)
        {
            return TryParseDouble(text, out value);
        }

        protected override string Format(double value)
        {
            return XmlReaderHelper.GetCustomDoubleString(value);
        }
    }
}
