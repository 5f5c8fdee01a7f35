namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// The common part of reference definitions that point outside the ECU configuration.
    /// </summary>
    public interface IEcucAbstractExternalReferenceDef : IEcucAbstractReferenceDef
    {
    }
}
