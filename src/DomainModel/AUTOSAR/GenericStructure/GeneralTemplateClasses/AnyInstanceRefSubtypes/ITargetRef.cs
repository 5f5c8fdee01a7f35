namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An element that an instance reference can point to as its target.
    /// </summary>
    public interface ITargetRef : IReferrable
    {
        /// <summary>
        /// Gets the absolute AUTOSAR path of the element.
        /// </summary>
        string AUTOSARPathName => ElementNameHelper.GetAutosarPath((BaseElement)this);
    }
}
