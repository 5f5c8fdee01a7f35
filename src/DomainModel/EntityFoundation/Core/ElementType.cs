namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The meta-classes whose instances are told apart by kind, such as the service needs a
    /// service dependency can hold and the BSW events.
    /// </summary>
    public enum ElementType
    {
        Unknown,
    }
}
