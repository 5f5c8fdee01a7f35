namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// The request to acknowledge a mode switch.
    /// </summary>
    public interface IBswModeSwitchAckRequest : IARObject
    {
    }
}
