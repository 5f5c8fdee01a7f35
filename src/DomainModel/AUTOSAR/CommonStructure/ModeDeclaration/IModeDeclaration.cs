namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A mode of a mode declaration group, with its numerical value.
    /// </summary>
    public interface IModeDeclaration : IIdentifiable
    {
        IPrimitiveDescriptor<uint?> Value { get; }
    }
}
