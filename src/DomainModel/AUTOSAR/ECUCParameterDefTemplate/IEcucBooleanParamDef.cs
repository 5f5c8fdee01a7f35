/*
 * A boolean parameter definition whose default value may differ by variant, and which can be split
 * across files.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition of a boolean parameter.
    /// </summary>
    public interface IEcucBooleanParamDef : IEcucParameterDef, ISplitCarrier
    {
        /// <summary>
        /// The descriptor can create its value on demand, like the VariationPoint descriptor of a
        /// conditional.
        /// </summary>
        ICreateablePropertyDescriptor<IBooleanValueVariationPoint> DefaultValue { get; }
    }
}
