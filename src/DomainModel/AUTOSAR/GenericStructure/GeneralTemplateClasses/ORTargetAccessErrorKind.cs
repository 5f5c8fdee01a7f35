namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Why the target of a reference cannot be used as a single element: NONE when it can.
    /// </summary>
    public enum ORTargetAccessErrorKind
    {
        NONE,
        OR_TARGET_LINKS_NOT_UNIQUE
    }
}
