namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A proxy through which variation points of a behavior are bound, typed by an implementation
    /// data type.
    /// </summary>
    public interface IVariationPointProxy : IIdentifiable, ISplitCarrier
    {
        IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef { get; }
    }
}
