/*
 * Reads and writes a linker symbol parameter definition and its variants, following the same
 * scheme as EcucFunctionNameDef. The variants list is built lazily on first access; a read matches
 * XML variants to existing ones by variation point label and reorders them, and a write chooses
 * which variants and which non-split content go to a given project file.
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
    /// The definition of a parameter whose value is a linker symbol (ECUC-LINKER-SYMBOL-DEF). Its
    /// content (default value, length limits, regular expression) is held by its variants
    /// (ECUC-LINKER-SYMBOL-DEF-VARIANTS), one per variation point. In a splittable container it is
    /// split by short name.
    /// </summary>
    public class EcucLinkerSymbolDef : EcucAbstractStringParamDef, IEcucLinkerSymbolDef, ISplitCarrier
    {
        private static readonly IListDescriptorStatic EcucLinkerSymbolDefVariantsStatic = new ListDescriptorStatic("EcucLinkerSymbolDefVariants");

        /// <summary>
        /// Null until the EcucLinkerSymbolDefVariants getter first runs; all other members go
        /// through that getter.
        /// </summary>
        private CreateableListDescriptor<IEcucLinkerSymbolDefConditional, EcucLinkerSymbolDefConditional> ecucLinkerSymbolDefVariantsDescriptor;

        public EcucLinkerSymbolDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucLinkerSymbolDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcucLinkerSymbolDef(EcucLinkerSymbolDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucLinkerSymbolDef";

        public ICreateableListDescriptor<IEcucLinkerSymbolDefConditional> EcucLinkerSymbolDefVariants
        {
            get
            {
                ecucLinkerSymbolDefVariantsDescriptor = ecucLinkerSymbolDefVariantsDescriptor ?? new CreateableListDescriptor<IEcucLinkerSymbolDefConditional, EcucLinkerSymbolDefConditional>();
                if (!ecucLinkerSymbolDefVariantsDescriptor.IsInitialized)
                {
                    // Each variant made by the factory is owned by this definition.
                    ecucLinkerSymbolDefVariantsDescriptor.Initialize(this, EcucLinkerSymbolDefVariantsStatic, () => new EcucLinkerSymbolDefConditional(this), true, 0, byte.MaxValue, false);
                }

                return ecucLinkerSymbolDefVariantsDescriptor;
            }
        }

        /// <summary>
        /// False under any owner other than a splitable parameter configuration container
        /// definition, which turns off split filtering in both read and write.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        /// <summary>
        /// Lets a caller find an existing element from raw XML; null when SHORT-NAME is missing.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        /// <summary>
        /// Agrees with ParseSplitKey, so the short name written out is the key found when reading
        /// back.
        /// </summary>
        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            // Base splittables come first, then the variants, copied into a new list.
            return base.GetSplittables().Concat(EcucLinkerSymbolDefVariants).ToList();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucLinkerSymbolDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Must run before the base read, which takes the protocol's clearing decision rather
            // than the caller's.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement variantsNode = node.Element(node.Name.Namespace + "ECUC-LINKER-SYMBOL-DEF-VARIANTS");
            if (variantsNode != null)
            {
                ReferrablesDictionary variants = ReferrablesDictionary.InitializeSplittable(EcucLinkerSymbolDefVariants);
                int position = 0;
                foreach (XElement variantNode in variantsNode.Elements(variantsNode.Name.Namespace + "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL"))
                {
                    // Example: an XML variant whose short label matches an existing variant reuses
                    // it; an unknown label yields null and a new variant below.
                    ARObject variant = variants.TryGetByKey(EcucLinkerSymbolDefConditional.ParseSplitKey(this, variantNode), out int index);
                    if (variant == null)
                    {
                        // The new variant joins the dictionary so duplicates of its key later in
                        // the file update it.
                        variant = (ARObject)EcucLinkerSymbolDefVariants.AddNew(false);
                        variants.AddSplittable(variant);
                    }

                    // Sets the read mark that DeleteUntouched below goes by.
                    variant.TouchedByXmlRead = true;
                    variant.ReadFromXml(variantNode, ref atElement, protocol);
                    // If TryMove fails the dictionary is left as is, so both stay in the same
                    // order.
                    if (!EcucLinkerSymbolDefVariants.IsDefaultSorting && position != index && EcucLinkerSymbolDefVariants.TryMove((IEcucLinkerSymbolDefConditional)variant, position))
                    {
                        variants.Move(index, position);
                    }

                    position++;
                }
            }

            // A split read keeps variants not found in this file; import mode or no splitting
            // deletes them.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(EcucLinkerSymbolDefVariants);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // True without a target file, for the main split carrier, or when not splitable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The caller's set is discarded; the base receives one holding only ShortName.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A split definition written to a given file keeps only that file's variants.
            List<IEcucLinkerSymbolDefConditional> variants = EcucLinkerSymbolDefVariants
                .Where(variant => !IsSplitable || autosarProjectFile == null || variant.BelongsToAutosarProjectFile(autosarProjectFile))
                .ToList();
            // No variant left means no ECUC-LINKER-SYMBOL-DEF-VARIANTS element at all.
            if (variants.Count > 0)
            {
                writer.WriteStartElement("ECUC-LINKER-SYMBOL-DEF-VARIANTS");
                foreach (IEcucLinkerSymbolDefConditional variant in variants)
                {
                    XmlWriterHelper.WriteCreateable(writer, "ECUC-LINKER-SYMBOL-DEF-CONDITIONAL", variant, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            // Only a Reset of the variants list adds the structure-changed notification to project
            // files.
            if (action == NotifyCollectionChangedAction.Reset && descriptor == EcucLinkerSymbolDefVariants)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
    }
}
