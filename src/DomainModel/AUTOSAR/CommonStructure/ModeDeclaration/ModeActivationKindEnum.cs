namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// When a mode switch event fires (ACTIVATION): on entering, on leaving or on the transition
    /// between modes; _UNKNOWN_ while none is set.
    /// </summary>
    public enum ModeActivationKindEnum
    {
        _UNKNOWN_,
        ON_ENTRY,
        ON_EXIT,
        ON_TRANSITION
    }
}
