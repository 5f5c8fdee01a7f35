/*
 * Base for blueprint policies that carries the name of the attribute a policy governs and maps it
 * to and from ARXML. It is abstract, with no CreateElementForCopy of its own, so the concrete
 * policies supply copying. Subclasses call ReadFromXml and WriteToXml here first, which puts
 * ATTRIBUTE-NAME ahead of their own elements on both reading and writing.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A policy of a blueprint (BLUEPRINT-POLICY): how an element derived from it may differ in the
    /// attribute it names (ATTRIBUTE-NAME).
    /// </summary>
    public abstract class BlueprintPolicy : ARObject, IBlueprintPolicy
    {
        /// <summary>
        /// This shared static descriptor names the property for all instances.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic AttributeNameStatic = new PrimitiveDescriptorStatic("AttributeName");

        private PrimitiveDescriptor<string> attributeNameDescriptor;

        protected BlueprintPolicy(BaseElement owner)
            : base(owner)
        {
        }

        protected BlueprintPolicy(BlueprintPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> AttributeName
        {
            get
            {
                // The descriptor is built and initialized once on first access and then reused.
                attributeNameDescriptor = attributeNameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!attributeNameDescriptor.IsInitialized)
                {
                    attributeNameDescriptor.Initialize(this, AttributeNameStatic);
                }

                return attributeNameDescriptor;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement attributeName = node.Element(ns + "ATTRIBUTE-NAME");
            // ATTRIBUTE-NAME is set when present or when clearNonSplits is true; an absent element
            // under clearNonSplits, or empty text, yields null.
            if (attributeName != null || clearNonSplits)
            {
                AttributeName.Set(string.IsNullOrEmpty(attributeName?.Value) ? null : attributeName.Value);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The attribute name is written after the base output and before any subclass
            // elements.
            XmlWriterHelper.WriteOptionalElement(writer, "ATTRIBUTE-NAME", AttributeName.Value);
        }
    }
}
