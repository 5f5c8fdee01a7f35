namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A top-level element of an AUTOSAR package.
    /// </summary>
    public interface IARElement : IPackageableElement, ISplitCarrier
    {
    }
}
