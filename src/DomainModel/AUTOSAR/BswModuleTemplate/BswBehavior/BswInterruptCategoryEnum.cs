namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The category of an interrupt entity (INTERRUPT-CATEGORY); Undefined while none is set.
    /// </summary>
    public enum BswInterruptCategoryEnum
    {
        Undefined,
        Cat1,
        Cat2
    }
}
