/*
 * Describes a mode group instance: TypeTref refers to the mode declaration group that gives its
 * modes, and VariationPoint holds an optional variant condition under which the instance exists,
 * with split support inherited.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A mode group typed by a mode declaration group.
    /// </summary>
    public interface IModeDeclarationGroupPrototype : IIdentifiable, ISplitCarrier
    {
        IARPropertyDescriptor<IModeDeclarationGroup> TypeTref { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
