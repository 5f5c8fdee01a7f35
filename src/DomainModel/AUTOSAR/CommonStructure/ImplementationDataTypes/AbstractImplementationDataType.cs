/*
 * Abstract base for implementation data types that adds nothing to AutosarDataType but the
 * IAbstractImplementationDataType interface; its two constructors pass a name and owner, or a copy
 * source, new owner and copy protocol, straight to the base.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A data type as the implementation sees it.
    /// </summary>
    public abstract class AbstractImplementationDataType : AutosarDataType, IAbstractImplementationDataType
    {
        protected AbstractImplementationDataType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected AbstractImplementationDataType(AbstractImplementationDataType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
