namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// A BSW module entity that the BSW scheduler starts.
    /// </summary>
    public interface IBswSchedulableEntity : IBswModuleEntity
    {
    }
}
