namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The name that identifies a service dependency of a BSW module.
    /// </summary>
    public interface IBswServiceDependencyIdent : IIdentifiable
    {
    }
}
