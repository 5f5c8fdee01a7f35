namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A value that may vary between variants, such as a multiplicity or a default value. The text
    /// of its element is either a value of the type or a formula that gives the value when the
    /// variant is bound (BINDING-TIME tells when). A text that is not a value of the type is kept
    /// as the formula; a set value is written in preference to a formula.
    /// </summary>
    public abstract class AttributeValueVariationPoint<T> : ARObject
        where T : struct
    {
        private static readonly IPrimitiveDescriptorStatic ValueStatic = new PrimitiveDescriptorStatic("Value");
        private static readonly IPrimitiveDescriptorStatic FormulaStatic = new PrimitiveDescriptorStatic("Formula");
        private static readonly IPrimitiveDescriptorStatic BindingTimeStatic = new PrimitiveDescriptorStatic("BindingTime");

        private PrimitiveDescriptor<T?> valueDescriptor;
        private PrimitiveDescriptor<string> formulaDescriptor;
        private PrimitiveDescriptor<string> bindingTimeDescriptor;

        protected AttributeValueVariationPoint(BaseElement owner)
            : base(owner)
        {
        }

        protected AttributeValueVariationPoint(AttributeValueVariationPoint<T> source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<T?> Value
        {
            get
            {
                valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<T?>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic);
                }

                return valueDescriptor;
            }
        }

        /// <summary>
        /// Gets the formula that gives the value when the variant is bound, kept as its text.
        /// </summary>
        public IPrimitiveDescriptor<string> Formula
        {
            get
            {
                formulaDescriptor = formulaDescriptor ?? new PrimitiveDescriptor<string>();
                if (!formulaDescriptor.IsInitialized)
                {
                    formulaDescriptor.Initialize(this, FormulaStatic);
                }

                return formulaDescriptor;
            }
        }

        /// <summary>
        /// Gets the latest binding time of the value (BINDING-TIME), such as PRE-COMPILE-TIME.
        /// </summary>
        public IPrimitiveDescriptor<string> BindingTime
        {
            get
            {
                bindingTimeDescriptor = bindingTimeDescriptor ?? new PrimitiveDescriptor<string>();
                if (!bindingTimeDescriptor.IsInitialized)
                {
                    bindingTimeDescriptor.Initialize(this, BindingTimeStatic);
                }

                return bindingTimeDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            BindingTime.Set((string)node.Attribute("BINDING-TIME"));
            string text = node.Value.Trim();
            if (TryParse(text, out T value))
            {
                Value.Set(value);
                Formula.Set(null);
            }
            else
            {
                Value.Set(null);
                Formula.Set(string.IsNullOrEmpty(text) ? null : text);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(BindingTime.Value))
            {
                writer.WriteAttributeString("BINDING-TIME", BindingTime.Value);
            }

            writer.WriteString(Value.Value.HasValue ? Format(Value.Value.Value) : Formula.Value ?? string.Empty);
        }

        /// <summary>
        /// Reads an integer in one of the AUTOSAR notations: decimal with an optional sign,
        /// hexadecimal (0x), binary (0b) or octal (a leading 0).
        /// </summary>
        protected static bool TryParseInteger(string text, out long value)
        {
            value = 0;
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }

            bool negative = text[0] == '-';
            string digits = text[0] == '-' || text[0] == '+' ? text.Substring(1) : text;
            int radix = 10;
            if (digits.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                radix = 16;
                digits = digits.Substring(2);
            }
            else if (digits.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
            {
                radix = 2;
                digits = digits.Substring(2);
            }
            else if (digits.Length > 1 && digits[0] == '0')
            {
                radix = 8;
                digits = digits.Substring(1);
            }

            if (digits.Length == 0)
            {
                return false;
            }

            try
            {
                long magnitude = radix == 10 ? long.Parse(digits, NumberStyles.None, CultureInfo.InvariantCulture) : Convert.ToInt64(digits, radix);
                value = negative ? -magnitude : magnitude;
                return magnitude >= 0;
            }
            catch (Exception exception) when (exception is FormatException || exception is OverflowException || exception is ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a floating point number, including INF, -INF and NaN.
        /// </summary>
        protected static bool TryParseDouble(string text, out double value)
        {
            switch (text)
            {
                case "INF":
                    value = double.PositiveInfinity;
                    return true;
                case "-INF":
                    value = double.NegativeInfinity;
                    return true;
                case "NaN":
                    value = double.NaN;
                    return true;
            }

            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        protected abstract bool TryParse(string text, out T value);

        protected abstract string Format(T value);
    }
}
