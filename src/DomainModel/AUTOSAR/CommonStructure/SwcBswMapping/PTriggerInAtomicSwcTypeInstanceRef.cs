/*
 * Holds an instance reference to a trigger reached through a provided port of an atomic software
 * component, stored as two AUTOSAR references. Each reference lives in a descriptor that its
 * property getter creates and binds on first use. ReadFromXml lets the base read first and then
 * sets or clears CONTEXT-P-PORT-REF and TARGET-TRIGGER-REF. WriteToXml writes them back in that
 * order, so a read followed by a write keeps the element order.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A reference to a trigger (TARGET-TRIGGER-REF) of a provided port (CONTEXT-P-PORT-REF) of an
    /// atomic software component.
    /// </summary>
    public class PTriggerInAtomicSwcTypeInstanceRef : ARObject, IPTriggerInAtomicSwcTypeInstanceRef
    {
        /// <summary>
        /// Shared per-type descriptors naming the two properties; the getters bind each instance
        /// descriptor to one of these.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ContextPPortRefStatic = new PropertyDescriptorStatic("ContextPPortRef");
        private static readonly IPropertyDescriptorStatic TargetTriggerRefStatic = new PropertyDescriptorStatic("TargetTriggerRef");

        /// <summary>
        /// Stay null until first accessed through ContextPPortRef or TargetTriggerRef.
        /// </summary>
        private ARPropertyDescriptor<IAbstractProvidedPortPrototype> contextPPortRefDescriptor;
        private ARPropertyDescriptor<ITrigger> targetTriggerRefDescriptor;

        public PTriggerInAtomicSwcTypeInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        protected PTriggerInAtomicSwcTypeInstanceRef(PTriggerInAtomicSwcTypeInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Lazily creates the descriptor and initializes it once with this owner and
        /// ContextPPortRefStatic. Every later read returns that same instance.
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
        /// Same lazy creation as ContextPPortRef, bound to TargetTriggerRefStatic.
        /// </summary>
        public IARPropertyDescriptor<ITrigger> TargetTriggerRef
        {
            get
            {
                targetTriggerRefDescriptor = targetTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
                if (!targetTriggerRefDescriptor.IsInitialized)
                {
                    targetTriggerRefDescriptor.Initialize(this, TargetTriggerRefStatic);
                }

                return targetTriggerRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PTriggerInAtomicSwcTypeInstanceRef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// The base class reads first, then each reference element is looked up in the node's
        /// namespace. When present, its content is split into base, path, destination type, key
        /// order and id, and passed to Set. When absent, the reference is cleared only if
        /// clearNonSplits is true, which is the default; a caller passing false keeps the earlier
        /// value.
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

            XElement targetTriggerRef = node.Element(ns + "TARGET-TRIGGER-REF");
            if (targetTriggerRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(targetTriggerRef, out string path, out string dest, out uint? keyOrder, out string id);
                TargetTriggerRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                TargetTriggerRef.Clear();
            }
        }

        /// <summary>
        /// Writes the context reference and then the target reference after the base content,
        /// regardless of writeNonSplits or splitKeyList, which only the base call receives.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            XmlReaderHelper.WriteObjectReference(writer, ContextPPortRef.AUTOSARReference, "CONTEXT-P-PORT-REF");
            XmlReaderHelper.WriteObjectReference(writer, TargetTriggerRef.AUTOSARReference, "TARGET-TRIGGER-REF");
        }
    }
}
