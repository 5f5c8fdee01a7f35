namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A destination URI definition with its policy.
    /// </summary>
    public interface IEcucDestinationUriDef : IIdentifiable
    {
    }
}
