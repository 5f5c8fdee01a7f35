namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// An event raised by an interrupt.
    /// </summary>
    public interface IBswInterruptEvent : IBswEvent
    {
    }
}
