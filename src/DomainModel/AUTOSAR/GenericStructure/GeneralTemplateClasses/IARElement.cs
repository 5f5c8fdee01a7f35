namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A top-level element of an AUTOSAR package.
    /// </summary>
    public interface IARElement : IPackageableElement
    {
    }
}
