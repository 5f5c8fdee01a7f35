namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An expression in an ECUC query.
    /// </summary>
    public interface IEcucQueryExpression : IARObject
    {
    }
}
