namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An access of a BSW module entity to a variable, to receive or to send its data.
    /// </summary>
    public interface IBswVariableAccess : IReferrable, ISplitCarrier
    {
        IARPropertyDescriptor<IVariableDataPrototype> AccessedVariableRef { get; }

        IARListDescriptor<IBswDistinguishedPartition> ContextLimitationRefs { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
