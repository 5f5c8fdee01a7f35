/*
 * Exposes a container value's definition reference and its parameter and reference value lists
 * through their descriptor types. It also offers a sub-container test and a call that sorts its
 * values. As an IEcucIndexableValue it carries an optional Index too.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A container of configuration values: its parameter values, reference values and sub-containers.
    /// </summary>
    public interface IEcucContainerValue : IIdentifiable, ISplitCarrier, IEcucIndexableValue
    {
        IARPropertyDescriptor<EcucContainerValueSubtypes.IDefinitionRef> DefinitionRef { get; }

        EcucContainerValueDescriptors.IParameterValuesDescriptor ParameterValues { get; }

        EcucContainerValueDescriptors.IReferenceValuesDescriptor ReferenceValues { get; }

        bool IsSubContainer(IEcucContainerValue subContainer);

        void SortValuesAccordingToAutosarSpecification();
    }
}
