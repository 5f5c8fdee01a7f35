namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The policy of a BSW module as the receiver of a mode group.
    /// </summary>
    public interface IBswModeReceiverPolicy : IARObject, ISplitCarrier
    {
    }
}
