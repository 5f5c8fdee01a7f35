namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The point where an element varies between variants; its short label tells the variants of
    /// one element apart.
    /// </summary>
    public interface IVariationPoint : IARObject
    {
        IPrimitiveDescriptor<string> ShortLabel { get; }
    }
}
