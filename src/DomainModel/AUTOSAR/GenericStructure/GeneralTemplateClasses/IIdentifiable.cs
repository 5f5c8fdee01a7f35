namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A referrable element with a UUID, a description and administrative data.
    /// </summary>
    public interface IIdentifiable : IMultilanguageReferrable
    {
        IPrimitiveDescriptor<string> Uuid { get; }
    }
}
