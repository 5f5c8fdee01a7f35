namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A data type as the application sees it; a data type mapping set maps it to an implementation
    /// data type.
    /// </summary>
    public abstract class ApplicationDataType : AutosarDataType, IApplicationDataType
    {
        protected ApplicationDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ApplicationDataType(ApplicationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
