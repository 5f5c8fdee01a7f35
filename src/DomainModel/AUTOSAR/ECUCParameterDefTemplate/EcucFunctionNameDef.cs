/*
 * Reads and writes a function name parameter definition with its variant list, merging a read into
 * the existing model. A read lets the protocol decide on clearing, reads the common part through
 * the base class, matches each variant element to an existing variant by split key, and deletes
 * unread variants when required; a write limits variants to the target project file when split.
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
    /// The definition of a parameter whose value is the name of a function
    /// (ECUC-FUNCTION-NAME-DEF). Its content (default value, length limits, regular expression) is
    /// held by its variants (ECUC-FUNCTION-NAME-DEF-VARIANTS), one per variation point. In a
    /// splittable container it is split by short name.
    /// </summary>
    public class EcucFunctionNameDef : EcucAbstractStringParamDef, IEcucFunctionNameDef, ISplitCarrier
    {
        private static readonly IListDescriptorStatic EcucFunctionNameDefVariantsStatic = new ListDescriptorStatic("EcucFunctionNameDefVariants");

        /// <summary>
        /// Created and initialized lazily by the EcucFunctionNameDefVariants getter; every other
        /// member reaches it through that getter.
        /// </summary>
        private CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional> ecucFunctionNameDefVariantsDescriptor;

        public EcucFunctionNameDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucFunctionNameDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcucFunctionNameDef(EcucFunctionNameDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucFunctionNameDef";

        public ICreateableListDescriptor<IEcucFunctionNameDefConditional> EcucFunctionNameDefVariants
        {
            get
            {
                ecucFunctionNameDefVariantsDescriptor = ecucFunctionNameDefVariantsDescriptor ?? new CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional>();
                if (!ecucFunctionNameDefVariantsDescriptor.IsInitialized)
                {
                    // The factory creates each new variant with this definition as its owner.
                    ecucFunctionNameDefVariantsDescriptor.Initialize(this, EcucFunctionNameDefVariantsStatic, () => new EcucFunctionNameDefConditional(this), true, 0, byte.MaxValue, false);
                }

                return ecucFunctionNameDefVariantsDescriptor;
            }
        }

        /// <summary>
        /// Needs a splitable parameter configuration container definition as owner; when false, a
        /// read deletes unread variants and a write emits all.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        /// <summary>
        /// Reads the key from raw XML before any element exists, so matching can happen while
        /// reading; yields null when SHORT-NAME is absent.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        /// <summary>
        /// Must equal what ParseSplitKey reads from the written XML, so a written element matches
        /// itself when read back.
        /// </summary>
        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            return base.GetSplittables().Concat(EcucFunctionNameDefVariants).ToList();
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucFunctionNameDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's decision replaces the caller's flag and must come before the base
            // read that uses it.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement variantsNode = node.Element(node.Name.Namespace + "ECUC-FUNCTION-NAME-DEF-VARIANTS");
            if (variantsNode != null)
            {
                ReferrablesDictionary variants = ReferrablesDictionary.InitializeSplittable(EcucFunctionNameDefVariants);
                // Counts XML order; if the third element matches the variant at index 5, position
                // is 2 and the variant is moved from 5 to 2.
                int position = 0;
                foreach (XElement variantNode in variantsNode.Elements(variantsNode.Name.Namespace + "ECUC-FUNCTION-NAME-DEF-CONDITIONAL"))
                {
                    ARObject variant = variants.TryGetByKey(EcucFunctionNameDefConditional.ParseSplitKey(this, variantNode), out int index);
                    if (variant == null)
                    {
                        variant = (ARObject)EcucFunctionNameDefVariants.AddNew(false);
                        variants.AddSplittable(variant);
                    }

                    variant.TouchedByXmlRead = true;
                    variant.ReadFromXml(variantNode, ref atElement, protocol);
                    // Moves only without default sorting and when out of place; the dictionary
                    // follows only a successful list move.
                    if (!EcucFunctionNameDefVariants.IsDefaultSorting && position != index && EcucFunctionNameDefVariants.TryMove((IEcucFunctionNameDefConditional)variant, position))
                    {
                        variants.Move(index, position);
                    }

                    position++;
                }
            }

            // Unread variants are removed in import mode or when the definition is not splitable;
            // otherwise they are kept.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(EcucFunctionNameDefVariants);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split content is written with no target file, for the main split carrier, or
            // when not splitable, whatever the caller passed.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh set holding only ShortName replaces the caller's, so what is passed down
            // names only this class's split key.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Without splitting or a target file all variants pass; otherwise only those belonging
            // to the target file.
            List<IEcucFunctionNameDefConditional> variants = EcucFunctionNameDefVariants
                .Where(variant => !IsSplitable || autosarProjectFile == null || variant.BelongsToAutosarProjectFile(autosarProjectFile))
                .ToList();
            if (variants.Count > 0)
            {
                writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF-VARIANTS");
                foreach (IEcucFunctionNameDefConditional variant in variants)
                {
                    XmlWriterHelper.WriteCreateable(writer, "ECUC-FUNCTION-NAME-DEF-CONDITIONAL", variant, autosarProjectFile, writeNonSplits);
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
            // A Reset of the variants list also tells the project files the structure changed;
            // other actions and descriptors get only the base handling.
            if (action == NotifyCollectionChangedAction.Reset && descriptor == EcucFunctionNameDefVariants)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
    }
}
