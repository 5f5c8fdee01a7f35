/*
 * Declares a named data object that refers to its data type through a reference descriptor, can be
 * limited to some variants through a creatable variation point, and acts as a split carrier.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A data object typed by an AUTOSAR data type.
    /// </summary>
    public interface IAutosarDataPrototype : IIdentifiable, ISplitCarrier
    {
        IARPropertyDescriptor<IAutosarDataType> TypeTref { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
