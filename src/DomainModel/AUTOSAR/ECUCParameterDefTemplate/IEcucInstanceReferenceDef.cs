namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of an instance reference to an element outside the ECU configuration.
    /// </summary>
    public interface IEcucInstanceReferenceDef : IEcucAbstractExternalReferenceDef, ISplitCarrier
    {
    }
}
