/*
 * Extends the list of a container's parameter definitions with nine factory methods, one for each
 * concrete parameter definition kind. Each method returns the new element typed as that kind's own
 * interface, so callers need no cast.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucParamConfContainerDefDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the parameter definitions of a container definition.
    /// </summary>
    public interface IParametersDescriptor : IListDescriptor<IEcucParameterDef>
    {
        /// <summary>
        /// Each method takes an optional configure flag, false by default; what it changes is up to
        /// the implementing descriptor.
        /// </summary>
        IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(bool configure = false);

        IEcucBooleanParamDef AddNewEcucBooleanParamDef(bool configure = false);

        IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(bool configure = false);

        IEcucFloatParamDef AddNewEcucFloatParamDef(bool configure = false);

        IEcucFunctionNameDef AddNewEcucFunctionNameDef(bool configure = false);

        IEcucIntegerParamDef AddNewEcucIntegerParamDef(bool configure = false);

        IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(bool configure = false);

        IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(bool configure = false);

        IEcucStringParamDef AddNewEcucStringParamDef(bool configure = false);
    }
}
