namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for an exclusive area of a BSW module.
    /// </summary>
    public interface IBswExclusiveAreaPolicy : IBswApiOptions
    {
    }
}
