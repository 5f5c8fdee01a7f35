namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A limit of a range that may vary between variants, with the kind of interval it bounds. It
    /// holds a value or the formula that gives the value.
    /// </summary>
    public interface ILimitValueVariationPoint : IARObject
    {
        IPrimitiveDescriptor<double?> Value { get; }

        IPrimitiveDescriptor<string> Formula { get; }

        IPrimitiveDescriptor<string> BindingTime { get; }

        IPrimitiveDescriptor<string> IntervalType { get; }
    }
}
