namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a parameter whose value is a string that may span several lines.
    /// </summary>
    public interface IEcucMultilineStringParamDef : IEcucAbstractStringParamDef, ISplitCarrier
    {
        ICreateableListDescriptor<IEcucMultilineStringParamDefConditional> EcucMultilineStringParamDefVariants { get; }
    }
}
