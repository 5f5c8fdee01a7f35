namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
    /// <summary>
    /// An element that a collection can hold.
    /// </summary>
    public interface IElementRefs
    {
    }
}
