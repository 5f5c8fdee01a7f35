namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ObjectReference;

    /// <summary>
    /// The configuration values of one BSW module.
    /// </summary>
    public interface IEcucModuleConfigurationValues : IARElement, ISplitCarrier, IEcucContainerValueRoot, ITargetDeletionObserver
    {
    }
}
