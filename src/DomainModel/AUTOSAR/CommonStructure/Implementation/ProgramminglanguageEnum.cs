namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// The programming language of an implementation (PROGRAMMING-LANGUAGE).
    /// </summary>
    public enum ProgramminglanguageEnum
    {
        C,
        CPP,
        JAVA
    }
}
