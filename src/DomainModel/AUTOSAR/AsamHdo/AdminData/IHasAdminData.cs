namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>
    /// An element that carries administrative data (ADMIN-DATA).
    /// </summary>
    public interface IHasAdminData
    {
        IAdminData GetAdminData();

        IAdminData SetNewAdminData();
    }
}
