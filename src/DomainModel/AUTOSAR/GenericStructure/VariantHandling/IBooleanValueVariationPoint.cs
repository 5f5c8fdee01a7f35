namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A boolean that may vary between variants. It holds a value or the formula that gives the
    /// value.
    /// </summary>
    public interface IBooleanValueVariationPoint : IARObject
    {
        IPrimitiveDescriptor<bool?> Value { get; }

        IPrimitiveDescriptor<string> Formula { get; }

        IPrimitiveDescriptor<string> BindingTime { get; }
    }
}
