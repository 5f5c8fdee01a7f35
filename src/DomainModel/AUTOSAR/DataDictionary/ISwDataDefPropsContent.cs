namespace torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The properties that describe how a data object is implemented, such as its implementation
    /// data type.
    /// </summary>
    public interface ISwDataDefPropsContent : IARObject
    {
        IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef { get; }
    }
}
