namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A reference list whose references stand in mixed content.
    /// </summary>
    internal interface IMixedReferenceList
    {
        bool Holds(AutosarReference reference);

        void RemoveReference(AutosarReference reference);

        void AddCopyOf(AutosarReference reference);
    }
}
