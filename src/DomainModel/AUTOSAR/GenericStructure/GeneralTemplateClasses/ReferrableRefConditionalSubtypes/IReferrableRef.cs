namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes
{
    /// <summary>
    /// An element that a referrable reference with a condition can point to.
    /// </summary>
    public interface IReferrableRef
    {
    }
}
