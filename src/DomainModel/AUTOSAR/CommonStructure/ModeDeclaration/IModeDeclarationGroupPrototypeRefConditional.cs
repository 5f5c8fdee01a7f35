namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// A reference to a mode group that may exist in some variants only.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeRefConditional : IARObject, ISplitCarrier
    {
        IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeDeclarationGroupPrototypeRef { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }
    }
}
