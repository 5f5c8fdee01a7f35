namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
    /// <summary>
    /// An element that an access control object set can list as an object.
    /// </summary>
    public interface IObjectRefs
    {
    }
}
