namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for sending data from a BSW module.
    /// </summary>
    public interface IBswDataSendPolicy : IBswApiOptions
    {
    }
}
