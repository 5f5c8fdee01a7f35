namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference to a mode group of a provided port of an atomic software component.
    /// </summary>
    public interface IPModeGroupInAtomicSwcInstanceRef : IARObject
    {
        IARPropertyDescriptor<IAbstractProvidedPortPrototype> ContextPPortRef { get; }

        IARPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef { get; }
    }
}
