namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// A BSW module entity that other modules call directly.
    /// </summary>
    public interface IBswCalledEntity : IBswModuleEntity
    {
    }
}
