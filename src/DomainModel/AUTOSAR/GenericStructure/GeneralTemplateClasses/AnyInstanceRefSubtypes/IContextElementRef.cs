namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    /// <summary>
    /// An element that an instance reference can pass through as context.
    /// </summary>
    public interface IContextElementRef
    {
    }
}
