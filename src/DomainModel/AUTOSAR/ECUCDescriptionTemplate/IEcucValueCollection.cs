namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A collection of the configuration values of an ECU.
    /// </summary>
    public interface IEcucValueCollection : IARElement, ISplitCarrier
    {
        ICreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional> EcucValues { get; }
    }
}
