namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;

    /// <summary>
    /// The implementation of a BSW module behavior.
    /// </summary>
    public interface IBswImplementation : IImplementation
    {
    }
}
