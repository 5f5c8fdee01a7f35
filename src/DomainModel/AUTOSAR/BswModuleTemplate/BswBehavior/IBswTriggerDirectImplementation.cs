namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A trigger implemented by a direct call.
    /// </summary>
    public interface IBswTriggerDirectImplementation : IARObject, ISplitCarrier
    {
    }
}
