namespace torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The data definition properties of a data object, in one or more variants.
    /// </summary>
    public interface ISwDataDefProps : IARObject
    {
        ICreateableListDescriptor<ISwDataDefPropsConditional> SwDataDefPropsVariants { get; }
    }
}
