namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a parameter whose value is the name of a function.
    /// </summary>
    public interface IEcucFunctionNameDef : IEcucAbstractStringParamDef, ISplitCarrier
    {
        ICreateableListDescriptor<IEcucFunctionNameDefConditional> EcucFunctionNameDefVariants { get; }
    }
}
