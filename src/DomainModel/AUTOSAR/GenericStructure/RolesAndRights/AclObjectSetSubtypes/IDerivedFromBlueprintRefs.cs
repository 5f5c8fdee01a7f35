namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes
{
    /// <summary>
    /// A blueprint that an access control object set can list as the origin of its objects.
    /// </summary>
    public interface IDerivedFromBlueprintRefs
    {
    }
}
