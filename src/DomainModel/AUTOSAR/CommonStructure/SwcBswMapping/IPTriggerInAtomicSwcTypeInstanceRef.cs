namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference to a trigger of a provided port of an atomic software component.
    /// </summary>
    public interface IPTriggerInAtomicSwcTypeInstanceRef : IARObject
    {
        IARPropertyDescriptor<IAbstractProvidedPortPrototype> ContextPPortRef { get; }

        IARPropertyDescriptor<ITrigger> TargetTriggerRef { get; }
    }
}
