namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>
    /// A parameter value that holds documentation; it is indexed like the other values.
    /// </summary>
    public partial interface IEcucAddInfoParamValue : IEcucParameterValue, IEcucIndexableValue
    {
    }
}
