namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// A configuration variant of a module (CONFIG-VARIANT, SUPPORTED-CONFIG-VARIANT,
    /// IMPLEMENTATION-CONFIG-VARIANT); each literal is the ARXML literal with underscores for
    /// dashes. <see cref="UNKNOWN"/> stands for no variant given.
    /// </summary>
    public enum EcucConfigurationVariantEnum
    {
        UNKNOWN,
        PRECONFIGURED_CONFIGURATION,
        RECOMMENDED_CONFIGURATION,
        VARIANT_LINK_TIME,
        VARIANT_POST_BUILD,
        VARIANT_PRE_COMPILE,
    }
}
