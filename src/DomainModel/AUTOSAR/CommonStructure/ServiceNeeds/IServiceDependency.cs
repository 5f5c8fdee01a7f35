namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A dependency on a basic software service: it holds the needs on the service and the
    /// elements that take part in it.
    /// </summary>
    public interface IServiceDependency : IARObject
    {
    }
}
