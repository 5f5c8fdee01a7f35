/*
 * Stores a mode declaration group, with its modes, its initial-mode reference and its
 * on-transition value, and maps it to and from a MODE-DECLARATION-GROUP element. The group can be
 * split across project files. For that reason, reading asks the read protocol whether this node is
 * the main split carrier, and writing checks whether the target file is. Only then are non-split
 * properties replaced or written. On reading, modes are merged by short name: existing objects are
 * kept and put into XML order, and new ones are added.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A group of modes of which one is active at a time (MODE-DECLARATION-GROUP): its modes
    /// (MODE-DECLARATIONS), the mode it starts in (INITIAL-MODE-REF) and the value that stands for
    /// a transition (ON-TRANSITION-VALUE).
    /// </summary>
    public class ModeDeclarationGroup : ARElement, IModeDeclarationGroup, ISplitCarrier
    {
        /// <summary>
        /// Static descriptor keys for the three properties; the descriptor instances built from
        /// them are what split key lists contain, as HasNonSplits and
        /// InternalDeleteNonSplitProperties test.
        /// </summary>
        private static readonly IPropertyDescriptorStatic InitialModeRefStatic = new PropertyDescriptorStatic("InitialModeRef");
        private static readonly IListDescriptorStatic ModeDeclarationsStatic = new ListDescriptorStatic("ModeDeclarations");
        private static readonly IPrimitiveDescriptorStatic OnTransitionValueStatic = new PrimitiveDescriptorStatic("OnTransitionValue");

        /// <summary>
        /// Each field is null until its property is first read.
        /// </summary>
        private ARPropertyDescriptor<IModeDeclaration> initialModeRefDescriptor;
        private CreateableListDescriptor<IModeDeclaration, ModeDeclaration> modeDeclarationsDescriptor;
        private PrimitiveDescriptor<uint?> onTransitionValueDescriptor;

        public ModeDeclarationGroup(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ModeDeclarationGroup(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ModeDeclarationGroup(ModeDeclarationGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IModeDeclaration> InitialModeRef
        {
            get
            {
                initialModeRefDescriptor = initialModeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
                if (!initialModeRefDescriptor.IsInitialized)
                {
                    initialModeRefDescriptor.Initialize(this, InitialModeRefStatic);
                }

                return initialModeRefDescriptor;
            }
        }

        public ICreateableListDescriptor<IModeDeclaration> ModeDeclarations
        {
            get
            {
                modeDeclarationsDescriptor = modeDeclarationsDescriptor ?? new CreateableListDescriptor<IModeDeclaration, ModeDeclaration>();
                if (!modeDeclarationsDescriptor.IsInitialized)
                {
                    // Each mode made by AddNew is owned by this group and gets a generated default
                    // name.
                    modeDeclarationsDescriptor.Initialize(this, ModeDeclarationsStatic, () => new ModeDeclaration(this), true, 0, byte.MaxValue, true);
                }

                return modeDeclarationsDescriptor;
            }
        }

        public IPrimitiveDescriptor<uint?> OnTransitionValue
        {
            get
            {
                onTransitionValueDescriptor = onTransitionValueDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!onTransitionValueDescriptor.IsInitialized)
                {
                    onTransitionValueDescriptor.Initialize(this, OnTransitionValueStatic);
                }

                return onTransitionValueDescriptor;
            }
        }

        private static string DefaultName => "ModeDeclarationGroup";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationGroup(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's answer for this node, so
            // HandleMainSplitCarrier, not the argument, decides whether non-split properties are
            // reset.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement initialModeRef = node.Element(ns + "INITIAL-MODE-REF");
            // A present reference replaces the stored one; a missing one clears it only when
            // non-split properties are being reset.
            if (initialModeRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(initialModeRef, out string path, out string dest, out uint? keyOrder, out string id);
                InitialModeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                InitialModeRef.Clear();
            }

            XElement modeDeclarations = node.Element(ns + "MODE-DECLARATIONS");
            if (modeDeclarations != null || clearNonSplits)
            {
                // Indexes the current modes so XML entries can be matched to existing objects by
                // short name instead of being recreated.
                ReferrablesDictionary existing = ReferrablesDictionary.InitializeReferrable(ModeDeclarations);
                int position = 0;
                foreach (XElement child in modeDeclarations?.Elements(ns + "MODE-DECLARATION") ?? Enumerable.Empty<XElement>())
                {
                    // The mode is looked up by SHORT-NAME, and the out index is its current place
                    // in the list.
                    ARObject item = existing.TryGetByKey(child.Element(ns + "SHORT-NAME")?.Value, out int index);
                    if (item == null)
                    {
                        // No mode of that name yet: a new one is added and registered in the index
                        // so that later lookups see it.
                        item = (ARObject)ModeDeclarations.AddNew();
                        existing.AddReferrable(item);
                    }

                    // Marking each mode this read reaches is what DeleteUntouched later tells
                    // apart from the modes the XML no longer names.
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(child, ref atElement, protocol);
                    // Brings the list into XML order. Example: modes A, B, C with XML naming C
                    // first: C is found at index 2 and moved to position 0, and the index is moved
                    // to match only when TryMove succeeded.
                    if (index != position && ModeDeclarations.TryMove((IModeDeclaration)item, position))
                    {
                        existing.Move(index, position);
                    }

                    position++;
                }

                // Runs after the loop so that every mode named in the XML has been marked; it also
                // runs when the wrapper is absent and clearNonSplits is set.
                XmlReaderHelper.DeleteUntouched(ModeDeclarations);
            }

            XElement onTransitionValue = node.Element(ns + "ON-TRANSITION-VALUE");
            // ON-TRANSITION-VALUE is read when present, or when non-split properties are reset, in
            // which case a null element is passed to ReadCustomUInt.
            if (onTransitionValue != null || clearNonSplits)
            {
                OnTransitionValue.Set(onTransitionValue.ReadCustomUInt(this));
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split properties are written when there is no target file, when this group's
            // main split carrier is that file, or when the group is not splitable; the incoming
            // flag and split key list are replaced here.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                XmlReaderHelper.WriteObjectReference(writer, InitialModeRef.AUTOSARReference, "INITIAL-MODE-REF");

                // MODE-DECLARATIONS is written only when at least one mode exists; each mode goes
                // through WriteCreateable with the same writeNonSplits flag.
                if (ModeDeclarations.Count > 0)
                {
                    writer.WriteStartElement("MODE-DECLARATIONS");
                    foreach (IModeDeclaration item in ModeDeclarations)
                    {
                        XmlWriterHelper.WriteCreateable(writer, "MODE-DECLARATION", item, autosarProjectFile, writeNonSplits);
                    }

                    writer.WriteEndElement();
                }

                if (OnTransitionValue.Value != null)
                {
                    // Written only when set, in invariant culture, so 7 becomes
                    // <ON-TRANSITION-VALUE>7</ON-TRANSITION-VALUE> on any locale.
                    writer.WriteElementString("ON-TRANSITION-VALUE", OnTransitionValue.Value.Value.ToString(CultureInfo.InvariantCulture));
                }
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            // XML check: any of the three elements that is present and not named in the split key
            // list counts as non-split content.
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "INITIAL-MODE-REF", "MODE-DECLARATIONS", "ON-TRANSITION-VALUE" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In-memory check: each property counts only when it is absent from the split key list
            // and holds something, which means a non-empty reference, at least one mode or a set
            // value.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(InitialModeRef) && !InitialModeRef.AUTOSARReference.IsEmpty)
                || (!splitKeyList.Contains(ModeDeclarations) && ModeDeclarations.Count > 0)
                || (!splitKeyList.Contains(OnTransitionValue) && OnTransitionValue.Value != null);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // Only properties absent from the split key list are cleared; those listed there are
            // kept.
            if (!splitKeyList.Contains(InitialModeRef))
            {
                InitialModeRef.Clear();
            }

            if (!splitKeyList.Contains(ModeDeclarations))
            {
                ModeDeclarations.Clear();
            }

            if (!splitKeyList.Contains(OnTransitionValue))
            {
                OnTransitionValue.Clear();
            }
        }
    }
}
