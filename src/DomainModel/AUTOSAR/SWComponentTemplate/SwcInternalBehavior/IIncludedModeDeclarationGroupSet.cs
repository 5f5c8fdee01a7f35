namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A set of mode declaration groups that a behavior uses, with the prefix of their modes.
    /// </summary>
    public interface IIncludedModeDeclarationGroupSet : IARObject
    {
        IARListDescriptor<IModeDeclarationGroup> ModeDeclarationGroupRefs { get; }

        IPrimitiveDescriptor<string> Prefix { get; }
    }
}
