namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An event that fires each time the operating system task the BSW module runs in is executed.
    /// </summary>
    public interface IBswOsTaskExecutionEvent : IBswEvent, ISplitCarrier
    {
    }
}
