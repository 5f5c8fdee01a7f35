namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The dependency of a BSW module on another module.
    /// </summary>
    public interface IBswModuleDependency : IIdentifiable, ISplitCarrier
    {
    }
}
