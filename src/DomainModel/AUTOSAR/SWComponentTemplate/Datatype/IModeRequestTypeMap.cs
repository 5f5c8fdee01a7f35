namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Maps a mode declaration group to the implementation data type that holds its modes.
    /// </summary>
    public interface IModeRequestTypeMap : IARObject
    {
        IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef { get; }

        IARPropertyDescriptor<IModeDeclarationGroup> ModeGroupRef { get; }
    }
}
