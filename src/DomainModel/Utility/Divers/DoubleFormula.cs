namespace torneTec.SystemDesk.DomainModel.Utility.Divers
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.SoftwareSystemHelper;

    /// <summary>
    /// Reads and writes a number kept in a value variation point as its value or its formula; the
    /// variation point is created when the first value or formula is written.
    /// </summary>
    public class DoubleFormula : IDoubleFormula
    {
        private readonly ICreateablePropertyDescriptor<IFloatValueVariationPoint> variationPoint;

        public DoubleFormula(ICreateablePropertyDescriptor<IFloatValueVariationPoint> variationPoint)
        {
            this.variationPoint = variationPoint;
        }

        public double? Value
        {
            get => variationPoint.Value?.Value.Value;
            set => (variationPoint.Value ?? variationPoint.SetNew()).Value.Set(value);
        }

        public string Formula
        {
            get => variationPoint.Value?.Formula.Value;
            set => (variationPoint.Value ?? variationPoint.SetNew()).Formula.Set(value);
        }
    }
}
