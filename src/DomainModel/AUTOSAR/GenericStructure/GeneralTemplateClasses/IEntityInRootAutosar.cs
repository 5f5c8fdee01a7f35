namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// An element that lives under an AUTOSAR root.
    /// </summary>
    public interface IEntityInRootAutosar : IBaseElement
    {
        IAutosarRoot RootAutosar { get; }
    }
}
