namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A data type as the implementation sees it, with its elements.
    /// </summary>
    public interface IImplementationDataType : IAbstractImplementationDataType
    {
        ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }
    }
}
