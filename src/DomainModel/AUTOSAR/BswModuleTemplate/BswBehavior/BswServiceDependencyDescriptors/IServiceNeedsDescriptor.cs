namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswServiceDependencyDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the service needs of a BSW service dependency.
    /// </summary>
    public interface IServiceNeedsDescriptor : IPropertyDescriptor<IServiceNeeds>, IEnumerable<ICreationDelegate>
    {
    }
}
