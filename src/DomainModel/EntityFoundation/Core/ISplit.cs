namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;

    /// <summary>
    /// A splittable element that records the AUTOSAR project files it is assigned to.
    /// </summary>
    public interface ISplit : ISplittable, IBaseElement
    {
        ISplitCarrier OwnerSplitCarrier { get; }

        void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

        void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

        IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();
    }
}
