namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of an integer configuration parameter.
    /// </summary>
    public interface IEcucIntegerParamDef : IEcucParameterDef, ISplitCarrier
    {
    }
}
