namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// How a BSW module entry is called (CALL-TYPE); UNDEFINED while none is set.
    /// </summary>
    public enum BswCallTypeEnum
    {
        UNDEFINED,
        CALLBACK,
        CALLOUT,
        INTERRUPT,
        REGULAR,
        SCHEDULED
    }
}
