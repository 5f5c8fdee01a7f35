namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The behavior of a component: its executable entities, events and data.
    /// </summary>
    public interface IInternalBehavior : IIdentifiable
    {
    }
}
