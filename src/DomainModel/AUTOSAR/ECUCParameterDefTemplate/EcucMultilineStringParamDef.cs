/*
 * Models a multiline string parameter definition whose content lives in a list of conditional
 * variants. Each variant is keyed by its variation point's short label, while the definition
 * itself is keyed by its short name. ReadFromXml merges the variants from XML into the existing
 * list by that key and follows the XML order where the list allows moving. It then drops variants
 * the XML did not touch, when importing or when the definition is not splittable. WriteToXml
 * writes the base content and then only the variants that belong to the target project file.
 * Splitting is possible only when the owner is a splittable parameter container definition.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The definition of a parameter whose value is a string that may span several lines
    /// (ECUC-MULTILINE-STRING-PARAM-DEF). Its content (default value, length limits, regular
    /// expression) is held by its variants (ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS), one per
    /// variation point. In a splittable container it is split by short name.
    /// </summary>
    public class EcucMultilineStringParamDef : EcucAbstractStringParamDef, IEcucMultilineStringParamDef, ISplitCarrier
    {
        /// <summary>
        /// One instance shared by every object of this class, naming the variants list to its
        /// descriptor.
        /// </summary>
        private static readonly IListDescriptorStatic EcucMultilineStringParamDefVariantsStatic = new ListDescriptorStatic("EcucMultilineStringParamDefVariants");

        /// <summary>
        /// Left null by the constructors and created on the first access of
        /// EcucMultilineStringParamDefVariants.
        /// </summary>
        private CreateableListDescriptor<IEcucMultilineStringParamDefConditional, EcucMultilineStringParamDefConditional> ecucMultilineStringParamDefVariantsDescriptor;

        /// <summary>
        /// Asks ElementNameHelper for a default short name, built from DefaultName and the owner,
        /// before calling the named constructor.
        /// </summary>
        public EcucMultilineStringParamDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucMultilineStringParamDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy.
        /// </summary>
        protected EcucMultilineStringParamDef(EcucMultilineStringParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucMultilineStringParamDef";

        /// <summary>
        /// The list of conditional variants; the factory lambda creates each new variant with this
        /// definition as its owner.
        /// </summary>
        public ICreateableListDescriptor<IEcucMultilineStringParamDefConditional> EcucMultilineStringParamDefVariants
        {
            get
            {
                // Creates and initializes the descriptor on first use, and later calls return the
                // same instance.
                ecucMultilineStringParamDefVariantsDescriptor = ecucMultilineStringParamDefVariantsDescriptor ?? new CreateableListDescriptor<IEcucMultilineStringParamDefConditional, EcucMultilineStringParamDefConditional>();
                if (!ecucMultilineStringParamDefVariantsDescriptor.IsInitialized)
                {
                    ecucMultilineStringParamDefVariantsDescriptor.Initialize(this, EcucMultilineStringParamDefVariantsStatic, () => new EcucMultilineStringParamDefConditional(this), true, 0, byte.MaxValue, false);
                }

                return ecucMultilineStringParamDefVariantsDescriptor;
            }
        }

        /// <summary>
        /// False for any other owner kind, for example a choice container definition, and false
        /// when the container itself is not splittable.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Same key as SplitKey: SHORT-NAME in the node's namespace, or null when the element
            // is absent.
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            // Appends every variant after the base splittables, so variants can also be assigned
            // to separate project files; ToList takes a snapshot of the list at the time of the
            // call.
            return base.GetSplittables().Concat(EcucMultilineStringParamDefVariants).ToList();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucMultilineStringParamDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's flag is replaced by the protocol's decision for this node before the
            // base reads the shared content.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // The variants element is optional; without it no variant is read, but the cleanup
            // below still runs.
            XElement variantsNode = node.Element(node.Name.Namespace + "ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS");
            if (variantsNode != null)
            {
                // Indexes the current variants by split key so that XML variants update existing
                // objects instead of duplicating them.
                ReferrablesDictionary variants = ReferrablesDictionary.InitializeSplittable(EcucMultilineStringParamDefVariants);
                // Counts XML variants in document order, giving the target index for each one.
                int position = 0;
                foreach (XElement variantNode in variantsNode.Elements(variantsNode.Name.Namespace + "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL"))
                {
                    // Parses the variant's variation point short label and returns the matching
                    // existing variant with its current index, or null.
                    ARObject variant = variants.TryGetByKey(EcucMultilineStringParamDefConditional.ParseSplitKey(this, variantNode), out int index);
                    if (variant == null)
                    {
                        // No match, so a new variant is appended and registered in the dictionary
                        // so that later lookups in this loop can find it.
                        variant = (ARObject)EcucMultilineStringParamDefVariants.AddNew(false);
                        variants.AddSplittable(variant);
                    }

                    // Marks the variant as present in this XML, so DeleteUntouched below keeps it.
                    variant.TouchedByXmlRead = true;
                    variant.ReadFromXml(variantNode, ref atElement, protocol);
                    // Moves only when the list is not default sorted, the position differs and the
                    // move succeeds; the dictionary is moved too so its indices stay in step. For
                    // example, with existing [A, B] and XML listing B then A, B moves from 1 to 0
                    // and A is then already at 1.
                    if (!EcucMultilineStringParamDefVariants.IsDefaultSorting && position != index && EcucMultilineStringParamDefVariants.TryMove((IEcucMultilineStringParamDefConditional)variant, position))
                    {
                        variants.Move(index, position);
                    }

                    position++;
                }
            }

            // When importing, or when all content comes from this single node, variants missing
            // from the XML are removed; a split definition otherwise keeps variants that other
            // files may supply.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(EcucMultilineStringParamDefVariants);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // True when there is no target file, when the target is the main split carrier, or
            // when the definition is not splittable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The caller's set is discarded and replaced by one that holds ShortName as the key
            // for the base writer.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Keeps all variants when the definition is not splittable or there is no target file.
            // Otherwise it keeps only the variants that belong to the target file, so a file
            // owning none of them gets no variants element.
            List<IEcucMultilineStringParamDefConditional> variants = EcucMultilineStringParamDefVariants
                .Where(variant => !IsSplitable || autosarProjectFile == null || variant.BelongsToAutosarProjectFile(autosarProjectFile))
                .ToList();
            // An empty selection writes no ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS element at
            // all.
            if (variants.Count > 0)
            {
                writer.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF-VARIANTS");
                foreach (IEcucMultilineStringParamDefConditional variant in variants)
                {
                    XmlWriterHelper.WriteCreateable(writer, "ECUC-MULTILINE-STRING-PARAM-DEF-CONDITIONAL", variant, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The definition is identified by its short name, matching SplitKey and ParseSplitKey.
            splitKeyList.Add(ShortName);
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            // Only a Reset of the variants list additionally fires a structure change to the
            // project files; other actions and descriptors go through the base alone.
            if (action == NotifyCollectionChangedAction.Reset && descriptor == EcucMultilineStringParamDefVariants)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
    }
}
