namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The value of a reference parameter: the element it refers to.
    /// </summary>
    public interface IEcucReferenceValue : IEcucAbstractReferenceValue, IEcucIndexableValue
    {
        IARPropertyDescriptor<IReferrable> ValueRef { get; }
    }
}
