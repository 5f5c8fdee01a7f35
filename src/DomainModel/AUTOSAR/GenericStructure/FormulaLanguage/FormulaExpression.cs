namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.VariantBinding;

    /// <summary>
    /// A formula: text mixed with references to the values it is calculated from. A formula can be
    /// set from text, which replaces its content, and read back as text.
    /// </summary>
    public abstract class FormulaExpression : ARObject, IFormulaExpression
    {
        protected FormulaExpression(BaseElement owner)
            : base(owner)
        {
        }

        protected FormulaExpression(FormulaExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the formula as text, each reference written as its path.
        /// </summary>
        public string GetFormulaText()
        {
            return GetMixedContent().ToString();
        }

        /// <summary>
        /// Replaces the content of the formula by the given text.
        /// </summary>
        public void SetFormulaText(string text)
        {
            EvaluateResultForException(CheckIsWriteable());
            StringToContent(text);
        }

        /// <summary>
        /// Checks whether the formula can be calculated, reporting why not into the list.
        /// </summary>
        public abstract bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null);

        protected abstract void StringToContent(string value);

        protected abstract IMixedStringContentDescriptor GetMixedContent();
    }
}
