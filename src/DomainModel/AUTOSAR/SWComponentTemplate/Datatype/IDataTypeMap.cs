namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Maps an application data type to the implementation data type that implements it.
    /// </summary>
    public interface IDataTypeMap : IARObject
    {
        IARPropertyDescriptor<IApplicationDataType> ApplicationDataTypeRef { get; }

        IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef { get; }
    }
}
