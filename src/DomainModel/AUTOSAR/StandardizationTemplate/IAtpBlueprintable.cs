namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An element that can be derived from a blueprint.
    /// </summary>
    public interface IAtpBlueprintable : IIdentifiable
    {
    }
}
