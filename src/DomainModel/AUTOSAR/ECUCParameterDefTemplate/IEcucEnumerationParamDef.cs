namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of an enumeration configuration parameter.
    /// </summary>
    public interface IEcucEnumerationParamDef : IEcucParameterDef, ISplitCarrier
    {
    }
}
