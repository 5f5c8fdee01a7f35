namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a reference that may point to a container of any of several container
    /// definitions.
    /// </summary>
    public interface IEcucChoiceReferenceDef : IEcucAbstractInternalReferenceDef, ISplitCarrier
    {
        IARListDescriptor<IEcucParamConfContainerDef> DestinationRefs { get; }
    }
}
