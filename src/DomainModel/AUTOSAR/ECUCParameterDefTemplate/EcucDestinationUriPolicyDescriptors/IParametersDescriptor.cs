/*
 * Extends the parameter definition list with one creation method per concrete parameter kind, each
 * returning the new element under its own interface rather than the list's IEcucParameterDef.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucDestinationUriPolicyDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the parameter definitions of a destination URI policy.
    /// </summary>
    public interface IParametersDescriptor : IListDescriptor<IEcucParameterDef>
    {
        IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(bool configure = false);

        IEcucBooleanParamDef AddNewEcucBooleanParamDef(bool configure = false);

        IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(bool configure = false);

        IEcucFloatParamDef AddNewEcucFloatParamDef(bool configure = false);

        /// <summary>
        /// Function name and linker symbol definitions, which keep their content in variant lists,
        /// are created here like the other kinds; configure defaults to false throughout.
        /// </summary>
        IEcucFunctionNameDef AddNewEcucFunctionNameDef(bool configure = false);

        IEcucIntegerParamDef AddNewEcucIntegerParamDef(bool configure = false);

        IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(bool configure = false);

        IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(bool configure = false);

        IEcucStringParamDef AddNewEcucStringParamDef(bool configure = false);
    }
}
