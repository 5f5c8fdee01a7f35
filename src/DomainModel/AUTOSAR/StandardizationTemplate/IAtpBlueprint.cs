namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An element that serves as a blueprint for other elements; its blueprint policies say how
    /// they may differ from it.
    /// </summary>
    public interface IAtpBlueprint : IIdentifiable
    {
    }
}
