namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// One variant of the content of a function name parameter definition, valid where its
    /// variation point applies.
    /// </summary>
    public interface IEcucFunctionNameDefConditional : IEcucAbstractStringParamDefContent, ISplitCarrier
    {
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
