/*
 * Holds an instance reference: an ordered list of context element references and one target
 * reference, each kept in a descriptor that is created and bound to this object on first access.
 * ReadFromXml first lets the base class read, then replaces the context list with the
 * CONTEXT-ELEMENT-REF children in document order and sets or clears the target from TARGET-REF.
 * WriteToXml writes the same parts back in the same order after the base output. The nested
 * descriptor reports whether the target path matches more than one element within the scope found
 * by walking up the owner chain.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A reference to an element inside the structure of another element (such as the VALUE-IREF
    /// of an ECUC instance reference value): the elements it passes through, in order
    /// (CONTEXT-ELEMENT-REF), and its target (TARGET-REF).
    /// </summary>
    public class AnyInstanceRef : ARObject, IAnyInstanceRef
    {
        /// <summary>
        /// The static descriptors are shared by every instance and carry only the property name;
        /// each instance binds its own descriptor to them.
        /// </summary>
        private static readonly IListDescriptorStatic ContextElementRefsStatic = new ListDescriptorStatic("ContextElementRefs");
        private static readonly IPropertyDescriptorStatic TargetRefStatic = new PropertyDescriptorStatic("TargetRef");

        /// <summary>
        /// Both fields stay null until their property is first read, so neither constructor creates
        /// them, the copy constructor included.
        /// </summary>
        private ARListDescriptor<IContextElementRef> contextElementRefsDescriptor;
        private TargetRefDescriptor targetRefDescriptor;

        public AnyInstanceRef(BaseElement owner)
            : base(owner)
        {
        }

        protected AnyInstanceRef(AnyInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARListDescriptor<IContextElementRef> ContextElementRefs
        {
            get
            {
                contextElementRefsDescriptor = contextElementRefsDescriptor ?? new ARListDescriptor<IContextElementRef>();
                // The IsInitialized check means the Initialize call runs once, and later reads
                // return the same bound descriptor.
                if (!contextElementRefsDescriptor.IsInitialized)
                {
                    contextElementRefsDescriptor.Initialize(this, ContextElementRefsStatic, true, 0, byte.MaxValue, true);
                }

                return contextElementRefsDescriptor;
            }
        }

        public TargetRefDescriptor TargetRef
        {
            get
            {
                targetRefDescriptor = targetRefDescriptor ?? new TargetRefDescriptor();
                if (!targetRefDescriptor.IsInitialized)
                {
                    targetRefDescriptor.Initialize(this, TargetRefStatic);
                }

                return targetRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AnyInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The XML namespace is taken from the node itself, so child lookups match whatever
            // namespace the file uses.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // Clearing first makes a second read replace the list instead of appending to it.
            // clearNonSplits does not change this, and the XML order of the elements becomes the
            // list order.
            ContextElementRefs.Clear();
            foreach (XElement reference in node.Elements(ns + "CONTEXT-ELEMENT-REF"))
            {
                // The reference base and the four out values are passed unchanged to the list.
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id);
                ContextElementRefs.Add(referenceBase, path, dest, keyOrder, id);
            }

            // An absent TARGET-REF clears the target, so a target from an earlier read does not
            // remain.
            XElement targetRef = node.Element(ns + "TARGET-REF");
            if (targetRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(targetRef, out string path, out string dest, out uint? keyOrder, out string id);
                TargetRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else
            {
                TargetRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Context references are written in list order and then the target. This matches the
            // order ReadFromXml expects, so a written file reads back with the same context order.
            foreach (AutosarReference reference in ContextElementRefs.AUTOSARReferences)
            {
                XmlReaderHelper.WriteObjectReference(writer, reference, "CONTEXT-ELEMENT-REF");
            }

            XmlReaderHelper.WriteObjectReference(writer, TargetRef.AUTOSARReference, "TARGET-REF");
        }

        /// <summary>
        /// The reference to the target of an instance reference. Besides the target it tells
        /// whether the target's path names a single element of the model.
        /// </summary>
        public class TargetRefDescriptor : ARPropertyDescriptor<ITargetRef>
        {
            /// <summary>
            /// Gets <see cref="ORTargetAccessErrorKind.OR_TARGET_LINKS_NOT_UNIQUE"/> when the path of
            /// the target names more than one element of the model (elements of several variants
            /// can share a path), else <see cref="ORTargetAccessErrorKind.NONE"/>.
            /// </summary>
            public ORTargetAccessErrorKind AccessKind
            {
                get
                {
                    // The value is recomputed on every get by scanning the whole scope, so its
                    // cost grows with the number of elements in scope.
                    string path = AUTOSARReference.AbsolutePath();
                    // Without an owner or a path there is nothing to compare, so the result is
                    // NONE.
                    if (Owner == null || string.IsNullOrEmpty(path))
                    {
                        return ORTargetAccessErrorKind.NONE;
                    }

                    // Only a count above one is reported. For example, two variants each holding
                    // an element with path /Pkg/Comp give a count of 2 and
                    // OR_TARGET_LINKS_NOT_UNIQUE. One match gives NONE, and so do zero matches (an
                    // unresolved path).
                    int targets = GetElementsInScope(Owner).OfType<IReferrable>().Count(element => ElementNameHelper.GetAutosarPath((BaseElement)element) == path);
                    return targets > 1 ? ORTargetAccessErrorKind.OR_TARGET_LINKS_NOT_UNIQUE : ORTargetAccessErrorKind.NONE;
                }
            }

            private static IEnumerable<BaseElement> GetElementsInScope(BaseElement element)
            {
                // The walk goes upward from the owner, so the nearest enclosing IReferenceResolver
                // decides the scope.
                for (BaseElement current = element; current != null; current = current.Owner)
                {
                    if (current is IReferenceResolver resolver)
                    {
                        return resolver.GetElementsInScope();
                    }
                }

                // If no owner in the chain is a resolver, the scope falls back to the whole tree
                // under the top owner.
                return element.GetTopOwner().GetSelfAndDescendants();
            }
        }
    }
}
