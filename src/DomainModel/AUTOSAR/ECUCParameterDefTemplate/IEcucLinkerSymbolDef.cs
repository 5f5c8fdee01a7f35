namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a parameter whose value is a linker symbol.
    /// </summary>
    public interface IEcucLinkerSymbolDef : IEcucAbstractStringParamDef, ISplitCarrier
    {
        ICreateableListDescriptor<IEcucLinkerSymbolDefConditional> EcucLinkerSymbolDefVariants { get; }
    }
}
