namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A validation condition on ECUC values.
    /// </summary>
    public interface IEcucValidationCondition : IIdentifiable
    {
    }
}
