namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A data type that data prototypes are typed by.
    /// </summary>
    public interface IAutosarDataType : IARElement
    {
        ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps { get; }
    }
}
