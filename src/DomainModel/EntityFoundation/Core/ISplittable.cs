namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// An element that can be spread over several AUTOSAR project files.
    /// </summary>
    public interface ISplittable
    {
        bool IsSplitable { get; }

        bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

        IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs();
    }
}
