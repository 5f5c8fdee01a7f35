namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A container of configuration values: its parameter values, reference values and sub-containers.
    /// </summary>
    public interface IEcucContainerValue : IIdentifiable, ISplitCarrier
    {
    }
}
