/*
 * Holds the mode declaration groups a behavior includes, together with the prefix for their modes,
 * and reads and writes them as ARXML. Both properties are lazily created descriptors, each bound
 * once to this element and to a static descriptor shared across instances. ReadFromXml runs after
 * the base class has read its part and rebuilds the group references before the prefix. WriteToXml
 * follows the same order after the base output, and CreateElementForCopy builds the copy through
 * the protected constructor.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A set of mode declaration groups (INCLUDED-MODE-DECLARATION-GROUP-SET) that a behavior uses
    /// (MODE-DECLARATION-GROUP-REFS), with the prefix of their modes (PREFIX).
    /// </summary>
    public class IncludedModeDeclarationGroupSet : ARObject, IIncludedModeDeclarationGroupSet
    {
        /// <summary>
        /// These shared static descriptors name the two properties; each instance binds its own
        /// descriptors to them.
        /// </summary>
        private static readonly IListDescriptorStatic ModeDeclarationGroupRefsStatic = new ListDescriptorStatic("ModeDeclarationGroupRefs");
        private static readonly IPrimitiveDescriptorStatic PrefixStatic = new PrimitiveDescriptorStatic("Prefix");

        private ARListDescriptor<IModeDeclarationGroup> modeDeclarationGroupRefsDescriptor;
        private PrimitiveDescriptor<string> prefixDescriptor;

        public IncludedModeDeclarationGroupSet(BaseElement owner)
            : base(owner)
        {
        }

        protected IncludedModeDeclarationGroupSet(IncludedModeDeclarationGroupSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARListDescriptor<IModeDeclarationGroup> ModeDeclarationGroupRefs
        {
            get
            {
                // The descriptor is made on the first get and initialized once, with 0,
                // byte.MaxValue (255) and two true flags; every later get returns the same
                // instance.
                modeDeclarationGroupRefsDescriptor = modeDeclarationGroupRefsDescriptor ?? new ARListDescriptor<IModeDeclarationGroup>();
                if (!modeDeclarationGroupRefsDescriptor.IsInitialized)
                {
                    modeDeclarationGroupRefsDescriptor.Initialize(this, ModeDeclarationGroupRefsStatic, true, 0, byte.MaxValue, true);
                }

                return modeDeclarationGroupRefsDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> Prefix
        {
            get
            {
                // The prefix descriptor is initialized with only its owner and static descriptor,
                // so it carries no validation of its own.
                prefixDescriptor = prefixDescriptor ?? new PrimitiveDescriptor<string>();
                if (!prefixDescriptor.IsInitialized)
                {
                    prefixDescriptor.Initialize(this, PrefixStatic);
                }

                return prefixDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new IncludedModeDeclarationGroupSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement modeDeclarationGroupRefs = node.Element(ns + "MODE-DECLARATION-GROUP-REFS");
            // The list is cleared and refilled when MODE-DECLARATION-GROUP-REFS exists or
            // clearNonSplits is true. When the element is missing and clearNonSplits is false, the
            // current references are kept; when it is missing and clearNonSplits is true, the list
            // ends empty.
            if (modeDeclarationGroupRefs != null || clearNonSplits)
            {
                ModeDeclarationGroupRefs.Clear();
                // The null-conditional falls back to an empty sequence, so a missing wrapper still
                // clears the list without adding anything.
                foreach (XElement reference in modeDeclarationGroupRefs?.Elements(ns + "MODE-DECLARATION-GROUP-REF") ?? Enumerable.Empty<XElement>())
                {
                    string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(reference, out string path, out string dest, out uint? keyOrder, out string id);
                    ModeDeclarationGroupRefs.Add(referenceBase, path, dest, keyOrder, id);
                }
            }

            XElement prefix = node.Element(ns + "PREFIX");
            if (prefix != null || clearNonSplits)
            {
                // Whitespace-free empty text or a missing PREFIX becomes null. For example,
                // <PREFIX></PREFIX> under clearNonSplits resets the prefix to null.
                Prefix.Set(string.IsNullOrEmpty(prefix?.Value) ? null : prefix.Value);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Nothing is written for an empty list, not even the wrapper, which matches the
            // reader's treatment of a missing wrapper.
            if (ModeDeclarationGroupRefs.Count > 0)
            {
                writer.WriteStartElement("MODE-DECLARATION-GROUP-REFS");
                foreach (AutosarReference reference in ModeDeclarationGroupRefs.AUTOSARReferences)
                {
                    XmlReaderHelper.WriteObjectReference(writer, reference, "MODE-DECLARATION-GROUP-REF");
                }

                writer.WriteEndElement();
            }

            XmlWriterHelper.WriteOptionalElement(writer, "PREFIX", Prefix.Value);
        }
    }
}
