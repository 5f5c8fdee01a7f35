/*
 * Exposes the definition of a reference value through DefinitionRef and a text key for ordering
 * through GetValueSortKey; the interface also takes on ISplit.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference value of a container value.
    /// </summary>
    public interface IEcucAbstractReferenceValue : IARObject, ISplit
    {
        IARPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> DefinitionRef { get; }

        string GetValueSortKey();
    }
}
