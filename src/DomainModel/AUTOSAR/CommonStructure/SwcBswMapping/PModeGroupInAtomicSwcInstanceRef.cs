/*
 * Holds an instance reference made of two AUTOSAR references: a provided port as the context and a
 * mode declaration group prototype as the target. Both are exposed as property descriptors that
 * are created and initialized lazily on first access. ReadFromXml fills them from the
 * CONTEXT-P-PORT-REF and TARGET-MODE-GROUP-REF child elements after the base class has read its
 * part. WriteToXml emits them in that same order after the base output, so reading and writing use
 * the same element names.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A reference to a mode group (TARGET-MODE-GROUP-REF) of a provided port (CONTEXT-P-PORT-REF)
    /// of an atomic software component.
    /// </summary>
    public class PModeGroupInAtomicSwcInstanceRef : ARObject, IPModeGroupInAtomicSwcInstanceRef
    {
        /// <summary>
        /// Per-type descriptors that carry the property names; each instance descriptor is bound to
        /// one of these in its getter.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ContextPPortRefStatic = new PropertyDescriptorStatic("ContextPPortRef");
        private static readonly IPropertyDescriptorStatic TargetModeGroupRefStatic = new PropertyDescriptorStatic("TargetModeGroupRef");

        /// <summary>
        /// Null until the matching property getter first runs, so code in this class should use the
        /// properties rather than these fields.
        /// </summary>
        private ARPropertyDescriptor<IAbstractProvidedPortPrototype> contextPPortRefDescriptor;
        private ARPropertyDescriptor<IModeDeclarationGroupPrototype> targetModeGroupRefDescriptor;

        public PModeGroupInAtomicSwcInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        protected PModeGroupInAtomicSwcInstanceRef(PModeGroupInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates the descriptor on the first read and binds it to this object and
        /// ContextPPortRefStatic. Later reads return the same object, because Initialize runs only
        /// while IsInitialized is false.
        /// </summary>
        public IARPropertyDescriptor<IAbstractProvidedPortPrototype> ContextPPortRef
        {
            get
            {
                contextPPortRefDescriptor = contextPPortRefDescriptor ?? new ARPropertyDescriptor<IAbstractProvidedPortPrototype>();
                if (!contextPPortRefDescriptor.IsInitialized)
                {
                    contextPPortRefDescriptor.Initialize(this, ContextPPortRefStatic);
                }

                return contextPPortRefDescriptor;
            }
        }

        /// <summary>
        /// Follows the same lazy pattern as ContextPPortRef, bound to TargetModeGroupRefStatic.
        /// </summary>
        public IARPropertyDescriptor<IModeDeclarationGroupPrototype> TargetModeGroupRef
        {
            get
            {
                targetModeGroupRefDescriptor = targetModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
                if (!targetModeGroupRefDescriptor.IsInitialized)
                {
                    targetModeGroupRefDescriptor.Initialize(this, TargetModeGroupRefStatic);
                }

                return targetModeGroupRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PModeGroupInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Children are looked up in the node's own namespace, so the names match the document's
        /// schema namespace. A present element is parsed into its reference parts and stored with
        /// Set. A missing element clears the reference only when clearNonSplits is true; with
        /// false, a reference read earlier is kept.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement contextPPortRef = node.Element(ns + "CONTEXT-P-PORT-REF");
            if (contextPPortRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(contextPPortRef, out string path, out string dest, out uint? keyOrder, out string id);
                ContextPPortRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                ContextPPortRef.Clear();
            }

            XElement targetModeGroupRef = node.Element(ns + "TARGET-MODE-GROUP-REF");
            if (targetModeGroupRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(targetModeGroupRef, out string path, out string dest, out uint? keyOrder, out string id);
                TargetModeGroupRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                TargetModeGroupRef.Clear();
            }
        }

        /// <summary>
        /// Always writes both references after the base content, context before target.
        /// writeNonSplits and splitKeyList go only to the base call and do not filter these two
        /// elements.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            XmlReaderHelper.WriteObjectReference(writer, ContextPPortRef.AUTOSARReference, "CONTEXT-P-PORT-REF");
            XmlReaderHelper.WriteObjectReference(writer, TargetModeGroupRef.AUTOSARReference, "TARGET-MODE-GROUP-REF");
        }
    }
}
