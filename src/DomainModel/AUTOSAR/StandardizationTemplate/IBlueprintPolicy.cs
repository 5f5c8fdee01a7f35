namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A policy of a blueprint: how an element derived from it may differ in one attribute.
    /// </summary>
    public interface IBlueprintPolicy : IARObject
    {
        IPrimitiveDescriptor<string> AttributeName { get; }
    }
}
