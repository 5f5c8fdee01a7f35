namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System.Xml;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The reference from an ECUC value collection to one of its module configurations, valid where
    /// its variation point applies.
    /// </summary>
    public interface IEcucModuleConfigurationValuesRefConditional : IARObject, ISplitCarrier
    {
        IARPropertyDescriptor<IEcucModuleConfigurationValues> EcucModuleConfigurationValuesRef { get; }

        ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

        /// <summary>
        /// Writes the reference as the split part of the given AUTOSAR project file, computing its
        /// split keys itself.
        /// </summary>
        void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits);
    }
}
