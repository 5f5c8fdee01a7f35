namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for receiving data in a BSW module.
    /// </summary>
    public interface IBswDataReceptionPolicy : IBswApiOptions
    {
    }
}
