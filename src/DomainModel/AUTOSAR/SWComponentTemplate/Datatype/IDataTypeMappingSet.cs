namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A set of maps from application data types and mode declaration groups to implementation data
    /// types.
    /// </summary>
    public interface IDataTypeMappingSet : IARElement
    {
        ICreateableListDescriptor<IDataTypeMap> DataTypeMaps { get; }

        ICreateableListDescriptor<IModeRequestTypeMap> ModeRequestTypeMaps { get; }
    }
}
