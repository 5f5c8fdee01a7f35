namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A set of data types that a behavior uses, with the prefix of their literals.
    /// </summary>
    public interface IIncludedDataTypeSet : IARObject
    {
        IARListDescriptor<IAutosarDataType> DataTypeRefs { get; }

        IPrimitiveDescriptor<string> LiteralPrefix { get; }
    }
}
