namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

    /// <summary>
    /// An event that starts a BSW module entity.
    /// </summary>
    public interface IBswEvent : IAbstractEvent
    {
    }
}
