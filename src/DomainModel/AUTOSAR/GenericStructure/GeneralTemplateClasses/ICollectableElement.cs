namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element that can be collected in a package.
    /// </summary>
    public interface ICollectableElement : IIdentifiable
    {
    }
}
