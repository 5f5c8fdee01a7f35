namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An ECUC value with an optional index (INDEX) that orders it among the values of the same
    /// definition.
    /// </summary>
    public interface IEcucIndexableValue : IARObject
    {
        IPrimitiveDescriptor<uint?> Index { get; }
    }
}
