namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The value of a numerical parameter (boolean, enumeration index, integer or float).
    /// </summary>
    public interface IEcucNumericalParamValue : IEcucParameterValue, IEcucIndexableValue
    {
        IPrimitiveDescriptor<string> Value { get; }
    }
}
