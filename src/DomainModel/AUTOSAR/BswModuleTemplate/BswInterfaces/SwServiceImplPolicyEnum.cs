namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// How a BSW module entry is implemented (SW-SERVICE-IMPL-POLICY); UNDEFINED while none is set.
    /// </summary>
    public enum SwServiceImplPolicyEnum
    {
        UNDEFINED,
        INLINE,
        INLINE_CONDITIONAL,
        MACRO,
        STANDARD
    }
}
