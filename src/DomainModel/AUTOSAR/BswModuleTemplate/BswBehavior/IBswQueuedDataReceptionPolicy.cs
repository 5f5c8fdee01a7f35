namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for receiving queued data in a BSW module.
    /// </summary>
    public interface IBswQueuedDataReceptionPolicy : IBswDataReceptionPolicy
    {
    }
}
