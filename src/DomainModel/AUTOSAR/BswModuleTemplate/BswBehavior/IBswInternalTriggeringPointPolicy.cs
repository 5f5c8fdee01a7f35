namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for an internal triggering point of a BSW module.
    /// </summary>
    public interface IBswInternalTriggeringPointPolicy : IBswApiOptions
    {
    }
}
