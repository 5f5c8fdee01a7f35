namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A remark attached to an element, with its origin and text.
    /// </summary>
    public interface IAnnotation : IARObject
    {
    }
}
