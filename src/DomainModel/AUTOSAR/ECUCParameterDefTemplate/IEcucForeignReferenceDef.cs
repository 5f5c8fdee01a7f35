namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of a reference to an element outside the ECU configuration.
    /// </summary>
    public interface IEcucForeignReferenceDef : IEcucAbstractExternalReferenceDef, ISplitCarrier
    {
    }
}
