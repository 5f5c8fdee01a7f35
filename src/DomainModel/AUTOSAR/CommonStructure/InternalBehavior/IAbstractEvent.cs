namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An event that starts an executable entity.
    /// </summary>
    public interface IAbstractEvent : IIdentifiable
    {
    }
}
