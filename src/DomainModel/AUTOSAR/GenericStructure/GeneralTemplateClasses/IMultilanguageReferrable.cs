namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with a long name in several languages.
    /// </summary>
    public interface IMultilanguageReferrable : IReferrable
    {
    }
}
