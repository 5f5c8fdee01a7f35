namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.MemorySectionSubtypes
{
    /// <summary>
    /// An executable entity that a memory section can hold.
    /// </summary>
    public interface IExecutableEntityRefs
    {
    }
}
