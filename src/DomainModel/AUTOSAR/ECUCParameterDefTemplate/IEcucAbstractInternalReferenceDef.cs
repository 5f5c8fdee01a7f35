namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The common part of reference definitions that point into the ECU configuration.
    /// </summary>
    public interface IEcucAbstractInternalReferenceDef : IEcucAbstractReferenceDef
    {
    }
}
