namespace torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// An AUTOSAR root: the top of one AUTOSAR model (the AUTOSAR element of ARXML) with its packages.
    /// </summary>
    public interface IAutosarRoot : IBaseElement
    {
        Project Project { get; }

        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
