namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// How two BSW module entries are related (BSW-ENTRY-RELATIONSHIP-TYPE); INVALID while no known
    /// relationship is set.
    /// </summary>
    public enum BswEntryRelationshipEnum
    {
        INVALID,
        DERIVED_FROM
    }
}
