namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A call point at which a BSW module entity takes the result of an asynchronous server call.
    /// </summary>
    public interface IBswAsynchronousServerCallResultPoint : IBswModuleCallPoint, ISplitCarrier
    {
    }
}
