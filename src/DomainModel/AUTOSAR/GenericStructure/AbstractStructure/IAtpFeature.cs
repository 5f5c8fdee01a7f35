namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A feature of a classifier.
    /// </summary>
    public interface IAtpFeature : IIdentifiable
    {
    }
}
