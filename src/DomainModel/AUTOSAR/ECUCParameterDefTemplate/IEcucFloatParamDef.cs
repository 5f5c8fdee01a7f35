namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of a floating-point configuration parameter.
    /// </summary>
    public interface IEcucFloatParamDef : IEcucParameterDef, ISplitCarrier
    {
    }
}
