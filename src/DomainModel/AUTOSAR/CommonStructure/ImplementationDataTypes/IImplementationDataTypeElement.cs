namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An element of an implementation data type, such as a member of a structure.
    /// </summary>
    public interface IImplementationDataTypeElement : IIdentifiable
    {
        ICreateableListDescriptor<IImplementationDataTypeElement> SubElements { get; }

        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }
    }
}
