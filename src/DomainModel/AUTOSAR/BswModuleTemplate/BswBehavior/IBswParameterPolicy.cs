namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The policy for a parameter of a BSW module.
    /// </summary>
    public interface IBswParameterPolicy : IBswApiOptions
    {
    }
}
