namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// Whether a BSW module entry is abstract or concrete (BSW-ENTRY-KIND); UNDEFINED while none is
    /// set.
    /// </summary>
    public enum BswEntryKindEnum
    {
        UNDEFINED,
        ABSTRACT,
        CONCRETE
    }
}
