namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// An element that defines something other elements refer to as their definition.
    /// </summary>
    public interface IAtpDefinition : IReferrable
    {
    }
}
