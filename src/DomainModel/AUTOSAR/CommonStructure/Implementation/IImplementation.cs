namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The implementation of a component or module.
    /// </summary>
    public interface IImplementation : IARElement
    {
    }
}
