namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for a per-instance memory of a BSW module.
    /// </summary>
    public interface IBswPerInstanceMemoryPolicy : IBswApiOptions
    {
    }
}
