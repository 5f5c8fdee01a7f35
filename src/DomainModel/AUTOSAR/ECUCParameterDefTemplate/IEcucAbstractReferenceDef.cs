namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The common part of all reference definitions.
    /// </summary>
    public interface IEcucAbstractReferenceDef : IEcucCommonAttributes
    {
    }
}
