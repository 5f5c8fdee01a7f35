namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A condition on ECUC values, given by a formula and its queries.
    /// </summary>
    public interface IEcucConditionSpecification : IARObject
    {
    }
}
