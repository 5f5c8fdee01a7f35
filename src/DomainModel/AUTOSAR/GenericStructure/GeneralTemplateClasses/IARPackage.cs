namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An AUTOSAR package (AR-PACKAGE): the elements it holds and its sub-packages.
    /// </summary>
    public interface IARPackage : ICollectableElement
    {
        ARPackage.ElementsDescriptor Elements { get; }

        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
