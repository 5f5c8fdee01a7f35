namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A part of a short name with the role it plays.
    /// </summary>
    public interface IShortNameFragment : IARObject
    {
        IPrimitiveDescriptor<string> Fragment { get; }

        IPrimitiveDescriptor<string> Role { get; }
    }
}
