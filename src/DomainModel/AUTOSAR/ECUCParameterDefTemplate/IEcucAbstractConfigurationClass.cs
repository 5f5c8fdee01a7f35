namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The common part of configuration classes.
    /// </summary>
    public interface IEcucAbstractConfigurationClass : IARObject
    {
    }
}
