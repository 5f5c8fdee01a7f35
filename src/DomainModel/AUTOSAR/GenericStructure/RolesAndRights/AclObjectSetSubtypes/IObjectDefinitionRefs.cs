namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
    /// <summary>
    /// A meta-class definition that an access control object set can list.
    /// </summary>
    public interface IObjectDefinitionRefs
    {
    }
}
