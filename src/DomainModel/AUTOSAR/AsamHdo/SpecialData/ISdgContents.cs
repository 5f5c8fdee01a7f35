namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The content of a special data group: values (SD) and references to elements (SDX-REF).
    /// </summary>
    public interface ISdgContents : IARObject
    {
        ICreateableListDescriptor<ISd> Sds { get; }

        IARListDescriptor<ISdxRef> SdxRef { get; }
    }
}
