namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference to an element inside the structure of another element: the elements it passes
    /// through and its target.
    /// </summary>
    public interface IAnyInstanceRef : IARObject
    {
        IARListDescriptor<IContextElementRef> ContextElementRefs { get; }

        AnyInstanceRef.TargetRefDescriptor TargetRef { get; }
    }
}
