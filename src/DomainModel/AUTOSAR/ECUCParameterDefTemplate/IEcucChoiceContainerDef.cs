namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A container definition of which one of several alternative containers is configured.
    /// </summary>
    public interface IEcucChoiceContainerDef : IEcucContainerDef, ISplitCarrier
    {
    }
}
