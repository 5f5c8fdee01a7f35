namespace torneTec.SystemDesk.DomainModel.Utility.Divers
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.SoftwareSystemHelper;

    /// <summary>
    /// Reads and writes a number kept in a value variation point as its value or its formula; the
    /// variation point is created when the first value or formula is written.
    /// </summary>
    public class Int64Formula : IInt64Formula
    {
        private readonly ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> variationPoint;

        public Int64Formula(ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> variationPoint)
        {
            this.variationPoint = variationPoint;
        }

        public long? Value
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
