namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes
{
    /// <summary>
    /// An element that a cross reference in documentation text can point to.
    /// </summary>
    public interface IReferrableRef
    {
    }
}
