namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// An element that names the other elements which are to be deleted together with it.
    /// </summary>
    public interface ISupportsDependencyDeletion
    {
        IEnumerable<IBaseElement> GetDeletionDependencies();
    }
}
