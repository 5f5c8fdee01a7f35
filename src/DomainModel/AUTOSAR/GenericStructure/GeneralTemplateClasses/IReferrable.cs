namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An element that can be referred to by its short name.
    /// </summary>
    public interface IReferrable : IARObject, ISdxRef
    {
        IPrimitiveDescriptor<string> ShortName { get; }
    }
}
