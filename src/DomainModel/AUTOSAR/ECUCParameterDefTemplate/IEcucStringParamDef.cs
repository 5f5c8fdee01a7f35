namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a parameter whose value is a string.
    /// </summary>
    public interface IEcucStringParamDef : IEcucAbstractStringParamDef, ISplitCarrier
    {
        ICreateableListDescriptor<IEcucStringParamDefConditional> EcucStringParamDefVariants { get; }
    }
}
