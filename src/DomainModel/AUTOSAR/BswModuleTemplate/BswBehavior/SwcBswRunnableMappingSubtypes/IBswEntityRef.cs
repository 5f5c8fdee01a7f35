namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.SwcBswRunnableMappingSubtypes
{
    /// <summary>
    /// A BSW module entity that a runnable mapping can map.
    /// </summary>
    public interface IBswEntityRef
    {
    }
}
