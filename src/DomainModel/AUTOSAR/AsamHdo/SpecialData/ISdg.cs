namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A special data group (SDG): tool-specific data under a group identifier (GID).
    /// </summary>
    public interface ISdg : IARObject
    {
        IPrimitiveDescriptor<string> Gid { get; }

        ICreateablePropertyDescriptor<ISdgContents> SdgContents { get; }
    }
}
