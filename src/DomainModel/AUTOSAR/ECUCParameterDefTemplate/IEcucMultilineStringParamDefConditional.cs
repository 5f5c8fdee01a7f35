namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// One variant of the content of a multiline string parameter definition, valid where its
    /// variation point applies.
    /// </summary>
    public interface IEcucMultilineStringParamDefConditional : IEcucAbstractStringParamDefContent, ISplitCarrier
    {
        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
