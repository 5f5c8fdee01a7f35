namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A special data value (SD) with its identifier (GID).
    /// </summary>
    public interface ISd : IARObject
    {
        IPrimitiveDescriptor<string> Gid { get; }

        IPrimitiveDescriptor<string> Value { get; }
    }
}
