namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A call point at which a BSW module entity calls an entry directly.
    /// </summary>
    public interface IBswDirectCallPoint : IBswModuleCallPoint, ISplitCarrier
    {
    }
}
