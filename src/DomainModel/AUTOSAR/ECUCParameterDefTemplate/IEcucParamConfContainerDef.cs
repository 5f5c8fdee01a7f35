namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A container definition that holds parameter, reference and sub-container definitions.
    /// </summary>
    public interface IEcucParamConfContainerDef : IEcucContainerDef, ISplitCarrier
    {
    }
}
