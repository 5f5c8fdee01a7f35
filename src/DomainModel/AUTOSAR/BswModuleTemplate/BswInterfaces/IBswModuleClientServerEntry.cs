namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A BSW module entry offered or required as a client-server operation.
    /// </summary>
    public interface IBswModuleClientServerEntry : IReferrable, ISplitCarrier
    {
        IARPropertyDescriptor<IBswModuleEntry> EncapsulatedEntryRef { get; }

        bool? GetIsReentrant();

        bool? GetIsSynchronous();
    }
}
