/*
 * Defines the persisted, abstract model entity for one behavior entity of a basic-software module.
 * It holds five lists of conditional references (accessed mode groups, activation points, called
 * entries, issued triggers, managed mode groups), two object references (implemented entry,
 * scheduler name prefix) and an optional variation point. Each public property lazily builds a
 * descriptor whose lambdas reach the data only through the static OpenAccessEnhanced accessors, so
 * every read and write goes through the Telerik OpenAccess state manager when the object is
 * managed. ReadFromXml and WriteToXml map those same eight members to child XML elements in one
 * fixed order, after the base class has handled its own elements. The static constructor registers
 * the eight fields with OpenAccess in the index order that the accessors and the field switches
 * rely on.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    using System;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI.dataobjects;
    using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// Abstract, so it is only created through subclasses; OpenAccessEnhancedNewInstance below
    /// returns null for this type.
    /// </summary>
    [Persistent]
    [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 107)]
    public abstract class BswModuleEntity : ExecutableEntity, IBswModuleEntity 
    {
        /// <summary>
        /// Descriptor caches, one per public property; each stays null until the property getter
        /// first runs and is then reused for the life of the object.
        /// </summary>
        private ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> accessedModeGroupsDescriptor;

        private ICreateableListDescriptor<IBswInternalTriggeringPointRefConditional> activationPointsDescriptor;

        private ICreateableListDescriptor<IBswModuleEntryRefConditional> calledEntrysDescriptor;

        /// <summary>
        /// Backing reference for ImplementedEntryRef, persisted as local field 3; it can be null,
        /// and WriteToXml checks for that before touching its reference state.
        /// </summary>
        private ObjectReference implementedEntryRef;

        private IORPropertyDescriptor<IBswModuleEntry> implementedEntryRefDescriptor;

        private ICreateableListDescriptor<ITriggerRefConditional> issuedTriggersDescriptor;

        private ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> managedModeGroupsDescriptor;

        /// <summary>
        /// Backing reference for SchedulerNamePrefixRef, persisted as local field 6; null means no
        /// reference is set.
        /// </summary>
        private ObjectReference schedulerNamePrefixRef;

        private IORPropertyDescriptor<IBswSchedulerNamePrefix> schedulerNamePrefixRefDescriptor;

        /// <summary>
        /// Optional variation point, persisted as local field 7; null when absent, and ReadFromXml
        /// clears it when the XML has no VARIATION-POINT element.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        /// <summary>
        /// List fields start as empty lists through their initializers, which run for every
        /// constructor, including the parameterless one used by the ORM, so code that reads them
        /// directly never sees null before the state manager replaces them.
        /// </summary>
        private IList<ModeDeclarationGroupPrototypeRefConditional> accessedModeGroups = new List<ModeDeclarationGroupPrototypeRefConditional>();

        private IList<BswInternalTriggeringPointRefConditional> activationPoints = new List<BswInternalTriggeringPointRefConditional>();

        private IList<BswModuleEntryRefConditional> calledEntrys = new List<BswModuleEntryRefConditional>();

        private IList<TriggerRefConditional> issuedTriggers = new List<TriggerRefConditional>();

        private IList<ModeDeclarationGroupPrototypeRefConditional> managedModeGroups = new List<ModeDeclarationGroupPrototypeRefConditional>();

        /// <summary>
        /// Number of managed fields declared by ExecutableEntity and its ancestors, set in the
        /// static constructor; adding it to a local index 0 to 7 gives the absolute field number
        /// OpenAccess uses for this class's fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields this class adds, which is eight; it sizes the registration
        /// array in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor reserved for the ORM by its Obsolete attribute; it sets no
        /// name or owner, so only the field initializers give the instance any state.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswModuleEntity()
        {
        }

        /// <summary>
        /// Builds a name from the owner and the fixed base name in DefaultName through
        /// ElementNameHelper, then chains to the constructor that takes a name and an owner.
        /// </summary>
        public BswModuleEntity(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        /// <summary>
        /// Base text handed to ElementNameHelper when a new entity is created without an explicit
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswModuleEntity";
            }
        }

        /// <summary>
        /// Passes name and owner straight to ExecutableEntity; this class's eight fields keep their
        /// initial values, empty lists and null references.
        /// </summary>
        public BswModuleEntity(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor; it forwards source, new owner and copy protocol to the base and copies
        /// none of this class's eight fields itself.
        /// </summary>
        protected BswModuleEntity(BswModuleEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        
        /// <summary>
        /// Descriptor over the accessed mode group list; it is built on first access and then
        /// cached in accessedModeGroupsDescriptor.
        /// </summary>
        public ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> AccessedModeGroups
        {
            get
            {
                // Lazy creation: the first call builds the descriptor and stores it, later calls
                // return the stored instance.
                if (this.accessedModeGroupsDescriptor == null)
                {
                    CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>.Checks checks = new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>.Checks();
                    // The first lambda fetches the list through the static accessor, so reads
                    // honor OpenAccess lazy loading; the second creates a new item with this
                    // entity as its owner and is what AddNew in ReadFromXml relies on.
                    CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional> descriptor = new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>("AccessedModeGroups", this, (BaseElement owner) => { return OpenAccessEnhancedGetaccessedModeGroups((BswModuleEntity)owner); }, (BaseElement owner) => { return new ModeDeclarationGroupPrototypeRefConditional(((BswModuleEntity)owner)); }, checks, true, null, 0, 255);
                    this.accessedModeGroupsDescriptor = descriptor;
                }

                return this.accessedModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over activation point references; built and cached like AccessedModeGroups,
        /// with items created as BswInternalTriggeringPointRefConditional owned by this entity.
        /// </summary>
        public ICreateableListDescriptor<IBswInternalTriggeringPointRefConditional> ActivationPoints
        {
            get
            {
                if (this.activationPointsDescriptor == null)
                {
                    CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional>.Checks checks = new CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional>.Checks();
                    CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional> descriptor = new CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional>("ActivationPoints", this, (BaseElement owner) => { return OpenAccessEnhancedGetactivationPoints((BswModuleEntity)owner); }, (BaseElement owner) => { return new BswInternalTriggeringPointRefConditional(((BswModuleEntity)owner)); }, checks, true, null, 0, 255);
                    this.activationPointsDescriptor = descriptor;
                }

                return this.activationPointsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over called entry references; same lazy pattern, with
        /// BswModuleEntryRefConditional items created with this entity as owner.
        /// </summary>
        public ICreateableListDescriptor<IBswModuleEntryRefConditional> CalledEntrys
        {
            get
            {
                if (this.calledEntrysDescriptor == null)
                {
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks checks = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks();
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional> descriptor = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>("CalledEntrys", this, (BaseElement owner) => { return OpenAccessEnhancedGetcalledEntrys((BswModuleEntity)owner); }, (BaseElement owner) => { return new BswModuleEntryRefConditional(((BswModuleEntity)owner)); }, checks, true, null, 0, 255);
                    this.calledEntrysDescriptor = descriptor;
                }

                return this.calledEntrysDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the single reference to the implemented entry, cached after first access.
        /// </summary>
        [FoundationAttributes.UncheckedGetter]
        public IORPropertyDescriptor<IBswModuleEntry> ImplementedEntryRef
        {
            get
            {
                if (this.implementedEntryRefDescriptor == null)
                {
                    ORPropertyDescriptor<IBswModuleEntry>.Checks checks = new ORPropertyDescriptor<IBswModuleEntry>.Checks();
                    // Unlike the list descriptors, this one gets both a getter and a setter
                    // lambda, so setting or clearing the reference goes through
                    // OpenAccessEnhancedSetimplementedEntryRef and therefore through the state
                    // manager when one is attached.
                    ORPropertyDescriptor<IBswModuleEntry> descriptor = new ORPropertyDescriptor<IBswModuleEntry>("ImplementedEntryRef", this, (BaseElement owner) => { return OpenAccessEnhancedGetimplementedEntryRef((BswModuleEntity)owner); }, (BaseElement owner, ObjectReference value) => { OpenAccessEnhancedSetimplementedEntryRef((BswModuleEntity)owner, value); }, checks, true, true);
                    this.implementedEntryRefDescriptor = descriptor;
                }

                return this.implementedEntryRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over issued trigger references; same lazy pattern, with TriggerRefConditional
        /// items created with this entity as owner.
        /// </summary>
        public ICreateableListDescriptor<ITriggerRefConditional> IssuedTriggers
        {
            get
            {
                if (this.issuedTriggersDescriptor == null)
                {
                    CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional>.Checks checks = new CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional>.Checks();
                    CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional> descriptor = new CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional>("IssuedTriggers", this, (BaseElement owner) => { return OpenAccessEnhancedGetissuedTriggers((BswModuleEntity)owner); }, (BaseElement owner) => { return new TriggerRefConditional(((BswModuleEntity)owner)); }, checks, true, null, 0, 255);
                    this.issuedTriggersDescriptor = descriptor;
                }

                return this.issuedTriggersDescriptor;
            }
        }

        /// <summary>
        /// Same item type as AccessedModeGroups, but backed by the separate managedModeGroups
        /// field; in XML the two lists differ only by their wrapper element.
        /// </summary>
        public ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> ManagedModeGroups
        {
            get
            {
                if (this.managedModeGroupsDescriptor == null)
                {
                    CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>.Checks checks = new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>.Checks();
                    CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional> descriptor = new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>("ManagedModeGroups", this, (BaseElement owner) => { return OpenAccessEnhancedGetmanagedModeGroups((BswModuleEntity)owner); }, (BaseElement owner) => { return new ModeDeclarationGroupPrototypeRefConditional(((BswModuleEntity)owner)); }, checks, true, null, 0, 255);
                    this.managedModeGroupsDescriptor = descriptor;
                }

                return this.managedModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the scheduler name prefix reference; built like ImplementedEntryRef with
        /// getter and setter lambdas, differing only in its final constructor flag.
        /// </summary>
        [FoundationAttributes.UncheckedGetter]
        public IORPropertyDescriptor<IBswSchedulerNamePrefix> SchedulerNamePrefixRef
        {
            get
            {
                if (this.schedulerNamePrefixRefDescriptor == null)
                {
                    ORPropertyDescriptor<IBswSchedulerNamePrefix>.Checks checks = new ORPropertyDescriptor<IBswSchedulerNamePrefix>.Checks();
                    ORPropertyDescriptor<IBswSchedulerNamePrefix> descriptor = new ORPropertyDescriptor<IBswSchedulerNamePrefix>("SchedulerNamePrefixRef", this, (BaseElement owner) => { return OpenAccessEnhancedGetschedulerNamePrefixRef((BswModuleEntity)owner); }, (BaseElement owner, ObjectReference value) => { OpenAccessEnhancedSetschedulerNamePrefixRef((BswModuleEntity)owner, value); }, checks, true, false);
                    this.schedulerNamePrefixRefDescriptor = descriptor;
                }

                return this.schedulerNamePrefixRefDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the optional variation point, cached after first access.
        /// </summary>
        [FoundationAttributes.UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Takes a getter, a setter and a factory; the factory creates a VariationPoint
                    // owned by this entity and is what SetNew in ReadFromXml uses when none exists
                    // yet.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (BaseElement owner) => { return OpenAccessEnhancedGetvariationPoint((BswModuleEntity)owner); }, (BaseElement owner, VariationPoint value) => { OpenAccessEnhancedSetvariationPoint((BswModuleEntity)owner, value); }, (BaseElement owner) => { return new VariationPoint(((BswModuleEntity)owner)); }, checks, true, false);
                    this.variationPointDescriptor = descriptor;
                }

                return this.variationPointDescriptor;
            }
        }

        
        /// <summary>
        /// Replaces this entity's state from XML: the base class reads its elements first, then
        /// each of the eight members is cleared and refilled from its element. Each IsStartElement
        /// call checks only the current element, so the elements must come in this exact order; one
        /// that appears out of order is not read by its check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // Must run first so the reader is past the inherited elements before this class looks
            // for its own.
            base.ReadFromXml(reader, header);
            // Clearing before the element check means a missing ACCESSED-MODE-GROUPS element
            // leaves the list empty instead of keeping items from earlier state.
            this.AccessedModeGroups.Clear();
            ARObject arObject;

            if (reader.IsStartElement("ACCESSED-MODE-GROUPS", reader.NamespaceURI))
            {
                // A self-closing wrapper such as <ACCESSED-MODE-GROUPS/> has no end tag to loop
                // toward, so it is only skipped and the list stays empty.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps inside the wrapper and onto its first child, skipping whitespace, so
                    // the loop below starts on either a child element or the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Reads children until the wrapper's end tag; the child element name is not
                    // checked, so any child becomes a new item. For example, two children give two
                    // AddNew calls and a Count of 2.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        // AddNew uses the descriptor's factory, so the item is created with this
                        // entity as owner and already sits in the list before it reads its
                        // content.
                        arObject = (ARObject)AccessedModeGroups.AddNew();
                        arObject.ReadFromXml(reader);

                        // Moves past the child just read so the loop condition sees the next child
                        // or the wrapper's end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Called with the reader on the wrapper's end tag so the next IsStartElement
                    // check sees the following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same read pattern as ACCESSED-MODE-GROUPS, filling ActivationPoints.
            this.ActivationPoints.Clear();
            if (reader.IsStartElement("ACTIVATION-POINTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        arObject = (ARObject)ActivationPoints.AddNew();
                        arObject.ReadFromXml(reader);

                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same read pattern again, filling CalledEntrys.
            this.CalledEntrys.Clear();
            if (reader.IsStartElement("CALLED-ENTRYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        arObject = (ARObject)CalledEntrys.AddNew();
                        arObject.ReadFromXml(reader);

                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            // Cleared first so a missing IMPLEMENTED-ENTRY-REF element leaves no reference from
            // earlier state.
            this.ImplementedEntryRef.Clear();
            if (reader.IsStartElement("IMPLEMENTED-ENTRY-REF", reader.NamespaceURI))
            {
                string path;
                string id;
                // The helper returns the idref and gives path and id through out parameters; all
                // three are handed to the descriptor's Set.
                string idref = XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id);
                ImplementedEntryRef.Set(idref, path, id);
            }


            // Same list read pattern, filling IssuedTriggers.
            this.IssuedTriggers.Clear();
            if (reader.IsStartElement("ISSUED-TRIGGERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        arObject = (ARObject)IssuedTriggers.AddNew();
                        arObject.ReadFromXml(reader);

                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same list read pattern, filling ManagedModeGroups.
            this.ManagedModeGroups.Clear();
            if (reader.IsStartElement("MANAGED-MODE-GROUPS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        arObject = (ARObject)ManagedModeGroups.AddNew();
                        arObject.ReadFromXml(reader);

                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            // Cleared first and then set from SCHEDULER-NAME-PREFIX-REF in the same way as the
            // implemented entry reference.
            this.SchedulerNamePrefixRef.Clear();
            if (reader.IsStartElement("SCHEDULER-NAME-PREFIX-REF", reader.NamespaceURI))
            {
                string path;
                string id;
                string idref = XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id);
                SchedulerNamePrefixRef.Set(idref, path, id);
            }

            // The variation point is the last element read by this class, so it must follow all
            // the elements above.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                arObject = (ARObject)VariationPoint.Value;
                
                // An existing variation point is reused and filled from the XML; only when none is
                // set is a new one created through the descriptor factory.
                if (arObject == null)
                {
                    arObject = (ARObject)VariationPoint.SetNew();
                }
                
                arObject.ReadFromXml(reader);
                
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // No VARIATION-POINT element: an existing variation point is cleared, and Clear is
                // not called when there is nothing to remove.
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }
        
        /// <summary>
        /// Writes the base elements first and then this class's members in the same order
        /// ReadFromXml expects them.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Empty lists write nothing, not even the wrapper, so after a write and a read they
            // come back as empty lists cleared by ReadFromXml.
            if (this.AccessedModeGroups.Count > 0)
            {
                writer.WriteStartElement("ACCESSED-MODE-GROUPS");
                foreach (IModeDeclarationGroupPrototypeRefConditional item in this.AccessedModeGroups)
                {
                    // The loop runs over interface items, and the cast to the concrete type gives
                    // access to its WriteToXml.
                    ModeDeclarationGroupPrototypeRefConditional item2 = (ModeDeclarationGroupPrototypeRefConditional)item;
                    writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                    item2.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.ActivationPoints.Count > 0)
            {
                writer.WriteStartElement("ACTIVATION-POINTS");
                // Here the foreach variable is typed as the concrete class, so the cast happens in
                // the loop header instead of a separate line.
                foreach (BswInternalTriggeringPointRefConditional item in this.ActivationPoints)
                {
                    writer.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.CalledEntrys.Count > 0)
            {
                writer.WriteStartElement("CALLED-ENTRYS");
                foreach (BswModuleEntryRefConditional item in this.CalledEntrys)
                {
                    writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            // Reads the field through the static accessor so OpenAccess loads it when needed; a
            // null reference writes nothing.
            if (OpenAccessEnhancedGetimplementedEntryRef(this) != null)
            {
                ObjectReferenceState objRefState = OpenAccessEnhancedGetimplementedEntryRef(this).ReferenceState;
                ARPathExportInformation pathExportInfo = objRefState.ExportInformation;
                // The reference is written only when its export information holds a non-empty
                // path; with an empty or null path the element is left out.
                if (!string.IsNullOrEmpty(pathExportInfo.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetimplementedEntryRef(this), "IMPLEMENTED-ENTRY-REF");
                }
            }

            if (this.IssuedTriggers.Count > 0)
            {
                writer.WriteStartElement("ISSUED-TRIGGERS");
                foreach (ITriggerRefConditional item in this.IssuedTriggers)
                {
                    TriggerRefConditional item2 = (TriggerRefConditional)item;
                    writer.WriteStartElement("TRIGGER-REF-CONDITIONAL");
                    item2.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.ManagedModeGroups.Count > 0)
            {
                writer.WriteStartElement("MANAGED-MODE-GROUPS");
                foreach (IModeDeclarationGroupPrototypeRefConditional item in this.ManagedModeGroups)
                {
                    ModeDeclarationGroupPrototypeRefConditional item2 = (ModeDeclarationGroupPrototypeRefConditional)item;
                    writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                    item2.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            
            // Same rule as the implemented entry reference: nothing is written when the reference
            // is null or its export path is empty.
            if (OpenAccessEnhancedGetschedulerNamePrefixRef(this) != null)
            {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetschedulerNamePrefixRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetschedulerNamePrefixRef(this), "SCHEDULER-NAME-PREFIX-REF");
                }
            }

            // The variation point is written only when one is set, wrapped in a VARIATION-POINT
            // element.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Read accessor for local field 0. Without a state manager the plain field is returned;
        /// with one, a field not yet loaded is fetched from the state manager, which is passed the
        /// current field value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ModeDeclarationGroupPrototypeRefConditional> OpenAccessEnhancedGetaccessedModeGroups(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Absolute field number: for example, if ExecutableEntity reports 10 managed
                // fields, this field is number 10 and implementedEntryRef, at local index 3, is
                // number 13.
                int ofn = (0 + OpenAccessEnhancedInheritedFieldCount);
                // A loaded field is returned directly from the backing field below, avoiding a
                // call into the state manager.
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (IList<ModeDeclarationGroupPrototypeRefConditional>)sm.GetObjectField(owner, ofn, owner.accessedModeGroups);
                }
            }

            return owner.accessedModeGroups;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaccessedModeGroups(BswModuleEntity owner, IList<ModeDeclarationGroupPrototypeRefConditional> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.accessedModeGroups, value);
                return;
            }

            owner.accessedModeGroups = value;
        }

        /// <summary>
        /// Read accessor for activationPoints at local index 1, following the same loaded-or-fetch
        /// rule as the accessed mode groups accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswInternalTriggeringPointRefConditional> OpenAccessEnhancedGetactivationPoints(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (IList<BswInternalTriggeringPointRefConditional>)sm.GetObjectField(owner, ofn, owner.activationPoints);
                }
            }

            return owner.activationPoints;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetactivationPoints(BswModuleEntity owner, IList<BswInternalTriggeringPointRefConditional> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.activationPoints, value);
                return;
            }

            owner.activationPoints = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleEntryRefConditional> OpenAccessEnhancedGetcalledEntrys(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (2 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (IList<BswModuleEntryRefConditional>)sm.GetObjectField(owner, ofn, owner.calledEntrys);
                }
            }

            return owner.calledEntrys;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcalledEntrys(BswModuleEntity owner, IList<BswModuleEntryRefConditional> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.calledEntrys, value);
                return;
            }

            owner.calledEntrys = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetimplementedEntryRef(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (3 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (ObjectReference)sm.GetObjectField(owner, ofn, owner.implementedEntryRef);
                }
            }

            return owner.implementedEntryRef;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplementedEntryRef(BswModuleEntity owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.implementedEntryRef, value);
                return;
            }

            owner.implementedEntryRef = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<TriggerRefConditional> OpenAccessEnhancedGetissuedTriggers(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (4 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (IList<TriggerRefConditional>)sm.GetObjectField(owner, ofn, owner.issuedTriggers);
                }
            }

            return owner.issuedTriggers;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetissuedTriggers(BswModuleEntity owner, IList<TriggerRefConditional> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.issuedTriggers, value);
                return;
            }

            owner.issuedTriggers = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<ModeDeclarationGroupPrototypeRefConditional> OpenAccessEnhancedGetmanagedModeGroups(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (5 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (IList<ModeDeclarationGroupPrototypeRefConditional>)sm.GetObjectField(owner, ofn, owner.managedModeGroups);
                }
            }

            return owner.managedModeGroups;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmanagedModeGroups(BswModuleEntity owner, IList<ModeDeclarationGroupPrototypeRefConditional> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.managedModeGroups, value);
                return;
            }

            owner.managedModeGroups = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetschedulerNamePrefixRef(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (6 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (ObjectReference)sm.GetObjectField(owner, ofn, owner.schedulerNamePrefixRef);
                }
            }

            return owner.schedulerNamePrefixRef;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetschedulerNamePrefixRef(BswModuleEntity owner, ObjectReference value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner.schedulerNamePrefixRef, value);
                return;
            }

            owner.schedulerNamePrefixRef = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswModuleEntity owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int ofn = (7 + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, ofn))
                {
                    return (VariationPoint)sm.GetObjectField(owner, ofn, owner.variationPoint);
                }
            }

            return owner.variationPoint;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(BswModuleEntity owner, VariationPoint value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
                return;
            }

            owner.variationPoint = value;
        }


        /// <summary>
        /// Called with an absolute field number; it assigns the value the state manager supplies to
        /// the matching backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute number back to local index 0 to 7;
            // with 10 inherited fields, field 15 becomes case 5, managedModeGroups.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    accessedModeGroups = (IList<ModeDeclarationGroupPrototypeRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    activationPoints = (IList<BswInternalTriggeringPointRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    calledEntrys = (IList<BswModuleEntryRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    implementedEntryRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    issuedTriggers = (IList<TriggerRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 5:
                    managedModeGroups = (IList<ModeDeclarationGroupPrototypeRefConditional>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 6:
                    schedulerNamePrefixRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                    variationPoint = (VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                // Any number outside this class's range belongs to an ancestor and is passed on to
                // ExecutableEntity.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the
        /// requested field to the state manager, using the same local index mapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, accessedModeGroups);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, activationPoints);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, calledEntrys);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, implementedEntryRef);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, issuedTriggers);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, managedModeGroups);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, schedulerNamePrefixRef);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
                    break;
                // Field numbers below this class's range are handled by the base class.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswModuleEntity()
        {
            // Must equal the number of fieldInfos entries filled below and the eight cases in each
            // switch.
            OpenAccessEnhancedSlotCount = 8;
            // Taken from the base class so this class's field numbers start right after the
            // inherited ones.
            OpenAccessEnhancedInheritedFieldCount = ExecutableEntity.OpenAccessEnhancedGetManagedFieldCount();

            // Array position must equal the local index used in the accessors and switches; moving
            // an entry would link a field number to the wrong field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("accessedModeGroups", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "AccessedModeGroups");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("activationPoints", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ActivationPoints");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("calledEntrys", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "CalledEntrys");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("implementedEntryRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ImplementedEntryRef");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("issuedTriggers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "IssuedTriggers");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("managedModeGroups", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ManagedModeGroups");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("schedulerNamePrefixRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SchedulerNamePrefixRef");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntity).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");

            // Registers this type with ExecutableEntity as its persistent base and with no
            // separate extent type.
            System.Type baseType = typeof(ExecutableEntity);
            System.Type extentType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswModuleEntity), extentType, fieldInfos, baseType, null);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (8 + OpenAccessEnhancedInheritedFieldCount);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            return null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            BswModuleEntity r = (BswModuleEntity)base.OpenAccessEnhancedMemberwiseClone();
            return r;
        }
    }
}
