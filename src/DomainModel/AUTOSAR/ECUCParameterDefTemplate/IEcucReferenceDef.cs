namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of a reference to a container value.
    /// </summary>
    public interface IEcucReferenceDef : IEcucAbstractInternalReferenceDef, ISplitCarrier
    {
    }
}
