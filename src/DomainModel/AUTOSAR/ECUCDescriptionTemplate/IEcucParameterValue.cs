/*
 * Exposes a parameter value's definition reference and its sort key; EcucTextualParamValue, for
 * one, returns its VALUE text from GetValueSortKey, which may be null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A parameter value of a container value.
    /// </summary>
    public interface IEcucParameterValue : IARObject, ISplit
    {
        IARPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> DefinitionRef { get; }

        string GetValueSortKey();
    }
}
