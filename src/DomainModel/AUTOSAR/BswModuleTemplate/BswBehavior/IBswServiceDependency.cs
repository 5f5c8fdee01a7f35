namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A service dependency of a BSW module with the service needs it assigns.
    /// </summary>
    public interface IBswServiceDependency : IARObject, ISplitCarrier
    {
    }
}
