namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// Where the containers of a destination URI policy may be nested below the target container
    /// (DESTINATION-URI-NESTING-CONTRACT). <see cref="NONE"/> stands for no contract given.
    /// </summary>
    public enum EcucDestinationUriNestingContractEnum
    {
        NONE,
        LEAF_OF_TARGET_CONTAINER,
        TARGET_CONTAINER,
        VERTEX_OF_TARGET_CONTAINER,
    }
}
