namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// A BSW module entity that runs as an interrupt routine.
    /// </summary>
    public interface IBswInterruptEntity : IBswModuleEntity
    {
    }
}
