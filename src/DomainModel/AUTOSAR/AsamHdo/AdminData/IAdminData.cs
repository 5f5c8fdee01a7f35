namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// Administrative data of an element: here its special data groups (SDGS).
    /// </summary>
    public interface IAdminData : IARObject
    {
        ICreateableListDescriptor<ISdg> Sdgs { get; }
    }
}
