namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// The context a BSW module entry runs in (EXECUTION-CONTEXT); UNDEFINED while none is set.
    /// </summary>
    public enum BswExecutionContextEnum
    {
        UNDEFINED,
        HOOK,
        INTERRUPT_CAT_1,
        INTERRUPT_CAT_2,
        TASK,
        UNSPECIFIED
    }
}
