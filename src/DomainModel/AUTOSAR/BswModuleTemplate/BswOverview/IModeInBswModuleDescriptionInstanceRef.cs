namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An instance reference to a mode of a mode declaration group in a BSW module description.
    /// </summary>
    public interface IModeInBswModuleDescriptionInstanceRef : IARObject, ISplitCarrier
    {
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupRef { get; }

        IARPropertyDescriptor<IModeDeclaration> TargetModeRef { get; }
    }
}
