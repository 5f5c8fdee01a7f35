namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The resources an implementation consumes (RESOURCE-CONSUMPTION).
    /// </summary>
    public interface IResourceConsumption : IIdentifiable
    {
    }
}
