namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The needs of a software component or module on a basic software service; each kind of
    /// service has its own kind of needs.
    /// </summary>
    public abstract class ServiceNeeds : Identifiable, IServiceNeeds
    {
        protected ServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ServiceNeeds(ServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
