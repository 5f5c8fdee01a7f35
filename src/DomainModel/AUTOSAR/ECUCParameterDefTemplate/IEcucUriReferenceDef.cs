namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of a reference to a container value given by a destination URI.
    /// </summary>
    public interface IEcucUriReferenceDef : IEcucAbstractInternalReferenceDef, ISplitCarrier
    {
    }
}
