namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A positive integer that may vary between variants, such as a multiplicity. It holds a value
    /// or the formula that gives the value.
    /// </summary>
    public interface IPositiveIntegerValueVariationPoint : IARObject
    {
        IPrimitiveDescriptor<uint?> Value { get; }

        IPrimitiveDescriptor<string> Formula { get; }

        IPrimitiveDescriptor<string> BindingTime { get; }
    }
}
