namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An element that classifies other elements: it has features and is the type of prototypes.
    /// </summary>
    public interface IAtpClassifier : IIdentifiable
    {
    }
}
