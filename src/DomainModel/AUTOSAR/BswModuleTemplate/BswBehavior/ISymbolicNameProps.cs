namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The symbol under which a service dependency is known in the code.
    /// </summary>
    public interface ISymbolicNameProps : IReferrable
    {
        IPrimitiveDescriptor<string> Symbol { get; }
    }
}
