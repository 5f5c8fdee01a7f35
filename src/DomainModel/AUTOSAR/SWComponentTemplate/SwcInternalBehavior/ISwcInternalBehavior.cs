namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

    /// <summary>
    /// The internal behavior of a software component.
    /// </summary>
    public interface ISwcInternalBehavior : IInternalBehavior
    {
    }
}
