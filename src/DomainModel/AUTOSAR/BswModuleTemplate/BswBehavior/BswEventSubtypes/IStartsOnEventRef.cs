namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswEventSubtypes
{
    /// <summary>
    /// A BSW module entity that a BSW event can start.
    /// </summary>
    public interface IStartsOnEventRef
    {
    }
}
