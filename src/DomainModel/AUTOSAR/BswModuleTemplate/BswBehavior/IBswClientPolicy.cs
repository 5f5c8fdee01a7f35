namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy of a BSW module as a client of an entry.
    /// </summary>
    public interface IBswClientPolicy : IBswApiOptions
    {
    }
}
