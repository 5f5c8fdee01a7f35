namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
    /// <summary>
    /// An element that a collection can name as the source of its elements.
    /// </summary>
    public interface ISourceElementRefs
    {
    }
}
