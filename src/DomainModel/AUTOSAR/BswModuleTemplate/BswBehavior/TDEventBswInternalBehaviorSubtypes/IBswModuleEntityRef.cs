namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.TDEventBswInternalBehaviorSubtypes
{
    /// <summary>
    /// A BSW module entity that a timing description event can refer to.
    /// </summary>
    public interface IBswModuleEntityRef
    {
    }
}
