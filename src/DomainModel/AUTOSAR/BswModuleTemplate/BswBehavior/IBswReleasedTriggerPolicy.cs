namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for a trigger that a BSW module releases.
    /// </summary>
    public interface IBswReleasedTriggerPolicy : IBswApiOptions
    {
    }
}
