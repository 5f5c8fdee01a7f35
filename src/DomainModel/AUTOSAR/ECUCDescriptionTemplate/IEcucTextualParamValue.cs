namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The value of a textual parameter (string, function name, linker symbol, enumeration
    /// literal).
    /// </summary>
    public interface IEcucTextualParamValue : IEcucParameterValue, IEcucIndexableValue
    {
        IPrimitiveDescriptor<string> Value { get; }
    }
}
