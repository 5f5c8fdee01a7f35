namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A point where a BSW module entity calls another entry.
    /// </summary>
    public interface IBswModuleCallPoint : IIdentifiable
    {
    }
}
