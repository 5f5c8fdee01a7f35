namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A group of modes of which one is active at a time.
    /// </summary>
    public interface IModeDeclarationGroup : IARElement
    {
        IARPropertyDescriptor<IModeDeclaration> InitialModeRef { get; }

        ICreateableListDescriptor<IModeDeclaration> ModeDeclarations { get; }

        IPrimitiveDescriptor<uint?> OnTransitionValue { get; }
    }
}
