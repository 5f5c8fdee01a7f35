/*
 * Models one argument of a BSW module entry and moves it between memory and ARXML, including ARXML
 * split across several project files. Property descriptors are created and bound lazily on first
 * access. ReadFromXml and WriteToXml both first decide whether this file carries the non-split
 * content. The split key, the short name plus the variation point label, is written into every
 * file, while the other properties go only into that one file. SplitKey and ParseSplitKey have to
 * build the same string, so that an element read from a fragment matches the one in memory.
 * CheckIsCompatibleArgument compares direction and data type and reports each difference as error
 * message 1014 or 1015.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Enumerations;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An argument or the return value of a BSW module entry (SW-SERVICE-ARG): the direction it
    /// passes data in (DIRECTION) and its data definition properties (SW-DATA-DEF-PROPS); it may
    /// exist in some variants only. Its split key is its short name with the short label of its
    /// variation point.
    /// </summary>
    public class SwServiceArg : Identifiable, ISwServiceArg, ISplitCarrier
    {
        /// <summary>
        /// Shared metadata for the three descriptors. Each instance binds its own descriptor to
        /// these on first access.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic DirectionStatic = new PrimitiveDescriptorStatic("Direction");
        private static readonly IPropertyDescriptorStatic SwDataDefPropsStatic = new PropertyDescriptorStatic("SwDataDefProps");
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");

        /// <summary>
        /// These are null until the matching property getter first runs, so reading a field
        /// directly can give null; code goes through the properties instead.
        /// </summary>
        private PrimitiveDescriptor<ArgumentDirectionEnum?> directionDescriptor;
        private CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps> swDataDefPropsDescriptor;
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Gives the new argument a name that ElementNameHelper generates from the owner and
        /// DefaultName.
        /// </summary>
        public SwServiceArg(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SwServiceArg(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Only CreateElementForCopy calls this constructor here, so a copy keeps the SwServiceArg
        /// type.
        /// </summary>
        protected SwServiceArg(SwServiceArg source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<ArgumentDirectionEnum?> Direction
        {
            get
            {
                // The descriptor is assigned before it is initialized. A descriptor that exists
                // but is not yet initialized is therefore bound on the next access instead of
                // being replaced.
                directionDescriptor = directionDescriptor ?? new PrimitiveDescriptor<ArgumentDirectionEnum?>();
                if (!directionDescriptor.IsInitialized)
                {
                    directionDescriptor.Initialize(this, DirectionStatic);
                }

                return directionDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<ISwDataDefProps> SwDataDefProps
        {
            get
            {
                swDataDefPropsDescriptor = swDataDefPropsDescriptor ?? new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>();
                if (!swDataDefPropsDescriptor.IsInitialized)
                {
                    // The lambda gives the descriptor a way to create a SwDataDefProps that this
                    // argument owns.
                    swDataDefPropsDescriptor.Initialize(this, SwDataDefPropsStatic, () => new SwDataDefProps(this));
                }

                return swDataDefPropsDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Base name passed to ElementNameHelper when a new argument gets a generated name.
        /// </summary>
        private static string DefaultName => "SwServiceArg";

        /// <summary>
        /// Gets the split key that the ARXML of the element gives: its short name with the short label of
        /// its variation point, as <see cref="SplitKey"/> gives it for the element.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // The null-conditional reads pass a missing SHORT-NAME, VARIATION-POINT or SHORT-LABEL
            // to JoinSplitKey as null instead of throwing. This method has to build the same key
            // as SplitKey, or a fragment read from another file would not match its element.
            XNamespace ns = node.Name.Namespace;
            return JoinSplitKey(node.Element(ns + "SHORT-NAME")?.Value, node.Element(ns + "VARIATION-POINT")?.Element(ns + "SHORT-LABEL")?.Value);
        }

        public override string SplitKey()
        {
            // Without a variation point the label part is null, which is what ParseSplitKey gives
            // for a node without VARIATION-POINT.
            return JoinSplitKey(ShortName.Value, VariationPoint.Value?.ShortLabel.Value);
        }

        /// <summary>
        /// 1014 marks a different direction and 1015 a different implementation data type.
        /// CreateArgumentMessage puts either one into an otherwise identical message.
        /// </summary>
        private const int DifferentDirectionMessageId = 1014;
        private const int DifferentTypeMessageId = 1015;

        /// <summary>
        /// Checks that another argument can stand for this one in a function signature: it passes data
        /// in the same direction and has the same implementation data type. Without a message list the
        /// check stops at the first difference; with one it adds a message for each difference.
        /// </summary>
        /// <returns>Whether the two arguments are compatible.</returns>
        public bool CheckIsCompatibleArgument(ISwServiceArg other, IList<RawMessage> result)
        {
            // The same instance counts as compatible without any check, so no messages are added.
            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Stays true only if no check below finds a difference. With a message list both
            // checks run, so every difference gets its own message.
            bool compatible = true;
            // Compares the nullable enumerations: two unset directions are equal, while unset
            // against IN differs. Example: IN against INOUT adds message 1014.
            if (Direction.Value != other.Direction.Value)
            {
                // A null list means the caller only wants the answer, so the method returns at the
                // first difference.
                if (result == null)
                {
                    return false;
                }

                result.Add(CreateArgumentMessage(DifferentDirectionMessageId, this, other));
                compatible = false;
            }

            // Compares absolute paths ordinally. Two arguments that both have no data definition
            // properties both give null and count as the same type. Example: IN with one type
            // against OUT with another, given a list, adds 1014 and then 1015 and returns false.
            if (!string.Equals(GetImplementationDataTypePath(this), GetImplementationDataTypePath(other), StringComparison.Ordinal))
            {
                if (result == null)
                {
                    return false;
                }

                result.Add(CreateArgumentMessage(DifferentTypeMessageId, this, other));
                compatible = false;
            }

            return compatible;
        }

        /// <summary>
        /// Gets the path of the implementation data type an argument has in the first variant of its
        /// data definition properties; all variants have to name the same type.
        /// </summary>
        private static string GetImplementationDataTypePath(ISwServiceArg argument)
        {
            // Accepts properties that are themselves the content, and otherwise takes the first of
            // their variants. Missing properties or an empty variant list give null.
            ISwDataDefProps properties = argument.SwDataDefProps.Value;
            ISwDataDefPropsContent content = (properties as ISwDataDefPropsContent) ?? properties?.SwDataDefPropsVariants.FirstOrDefault();
            return content?.ImplementationDataTypeRef.AUTOSARReference.AbsolutePath();
        }

        /// <summary>
        /// Creates the message for a difference between two arguments, with both arguments linked; the
        /// messages of the entry comparison end at 1013, the argument messages follow them.
        /// </summary>
        private static RawMessage CreateArgumentMessage(int messageId, ISwServiceArg argument, ISwServiceArg other)
        {
            // Every argument message is an error in short-text format; only the message id varies
            // between them.
            RawMessage message = RawMessage.CreateMessage("DomainModelEcuConfiguration", 101, 1000, messageId, Severity.Error, DialogFormat.ShortText);
            // Links this argument first and the other second, each with the name that
            // ElementNameHelper gives for messages.
            foreach (ISwServiceArg linked in new[] { argument, other })
            {
                ElementNameHelper.GetMessageInfos(linked, out string name, out _);
                message.AddParameter(LinkType.Entity, linked, name);
            }

            return message;
        }

        /// <summary>
        /// Goes through the protected copy constructor, so the copy keeps this type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwServiceArg(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's answer decides whether properties missing from this node are cleared
            // below. When it is false, a node without DIRECTION keeps the current direction.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement direction = node.Element(ns + "DIRECTION");
            // The text is trimmed and then matched case-sensitively: " OUT " gives OUT, while
            // "out", any other text or an absent element under clearing sets null.
            if (direction != null || clearNonSplits)
            {
                Direction.Set(direction?.Value.Trim() switch
                {
                    "IN" => ArgumentDirectionEnum.IN,
                    "INOUT" => ArgumentDirectionEnum.INOUT,
                    "OUT" => ArgumentDirectionEnum.OUT,
                    _ => null,
                });
            }

            // Both child elements are read under the same clearing rule as DIRECTION.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "SW-DATA-DEF-PROPS"), SwDataDefProps, ref atElement, protocol, clearNonSplits);
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The incoming flag is replaced. Non-split content is written when no target file is
            // given, when the target is the main split carrier, or when the element cannot be
            // split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // The incoming list is replaced as well. FillSplitKeyList puts VariationPoint into it,
            // so the check further down passes for every file.
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // DIRECTION and SW-DATA-DEF-PROPS are not in the split key, so they go only into the
            // file that carries non-split content. An unset direction maps to null for the
            // optional element.
            if (writeNonSplits)
            {
                XmlWriterHelper.WriteOptionalElement(writer, "DIRECTION", Direction.Value switch
                {
                    ArgumentDirectionEnum.IN => "IN",
                    ArgumentDirectionEnum.INOUT => "INOUT",
                    ArgumentDirectionEnum.OUT => "OUT",
                    _ => null,
                });

                XmlWriterHelper.WriteCreateable(writer, "SW-DATA-DEF-PROPS", SwDataDefProps.Value, autosarProjectFile, writeNonSplits);
            }

            // The variation point is part of the split key, so every file with this element writes
            // it, and ParseSplitKey can rebuild the key from any fragment.
            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// The split key is what the base adds plus VariationPoint, matching SplitKey, which joins
        /// the short name with this variation point's label.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// The ARXML node holds non-split content when the base finds some, or when one of the
        /// three elements is present without being named in the split key list. Example: with
        /// "VARIATION-POINT" in the list, a node holding only SHORT-NAME and VARIATION-POINT adds
        /// nothing here.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            XNamespace ns = node.Name.Namespace;
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "DIRECTION", "SW-DATA-DEF-PROPS", "VARIATION-POINT" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        /// <summary>
        /// The same test on in-memory values: a property counts when it is set and its descriptor
        /// is not in the split key list.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Direction) && Direction.Value != null)
                || (!splitKeyList.Contains(SwDataDefProps) && SwDataDefProps.Value != null)
                || (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null);
        }

        /// <summary>
        /// After the base clears its own properties, clears every property whose descriptor is not
        /// in the given split key list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Direction))
            {
                Direction.Clear();
            }

            if (!splitKeyList.Contains(SwDataDefProps))
            {
                SwDataDefProps.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// The variation point stays because it is part of the key, but its own non-split
        /// properties are removed.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            // The base result has to be a HashSet, or the cast throws. The variation point's short
            // label is added because the split key uses it, so a change to the label notifies a
            // split key change.
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }

        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            // An element that already has an owner and can be split is stored with Splittables
            // before the base changes its owner. A first owner assignment skips this step.
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        protected override void DeleteElement()
        {
            // Tells each project file that refers to this element about its removal from the split
            // assignment, before the base deletes it.
            foreach (IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
    }
}
