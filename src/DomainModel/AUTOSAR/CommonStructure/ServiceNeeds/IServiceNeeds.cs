namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The needs of a software component or module on a basic software service.
    /// </summary>
    public interface IServiceNeeds : IIdentifiable
    {
    }
}
