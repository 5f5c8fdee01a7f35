namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An integer of any sign that may vary between variants, such as a limit of an integer
    /// parameter. It holds a value or the formula that gives the value.
    /// </summary>
    public interface IUnlimitedIntegerValueVariationPoint : IARObject
    {
        IPrimitiveDescriptor<long?> Value { get; }

        IPrimitiveDescriptor<string> Formula { get; }

        IPrimitiveDescriptor<string> BindingTime { get; }
    }
}
