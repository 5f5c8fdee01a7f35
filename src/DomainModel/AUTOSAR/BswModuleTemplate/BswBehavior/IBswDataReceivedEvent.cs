namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An event raised when data are received.
    /// </summary>
    public interface IBswDataReceivedEvent : IBswScheduleEvent
    {
        IARPropertyDescriptor<IVariableDataPrototype> DataRef { get; }
    }
}
