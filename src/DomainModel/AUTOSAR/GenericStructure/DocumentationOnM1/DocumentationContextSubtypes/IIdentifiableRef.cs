namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes
{
    /// <summary>
    /// An element that a documentation context can describe.
    /// </summary>
    public interface IIdentifiableRef
    {
    }
}
