/*
 * Defines the abstract persistent base for BSW events, which holds three model properties: a list
 * of mode instance references in which the event is disabled, a reference to the schedulable
 * entity it starts, and an optional variation point. Each property is reached through a descriptor
 * that is built on first use and whose delegates call static accessor methods. Those accessors go
 * through the object's Telerik OpenAccess state manager when one is attached, and otherwise use
 * the private backing field directly. ReadFromXml and WriteToXml map the three properties to
 * AUTOSAR XML elements in a fixed order, after the Identifiable base content. A static constructor
 * registers the fields with the persistence registry, and their field numbers are offsets past the
 * fields managed by Identifiable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// <p>This is the common class for all concrete implementations of BswModuleCallPoints which are triggers
    /// that can start runnables.</p>
    /// <p>BswEvent
    /// For example a "timing event" is an event which is scheduled periodically with a defined schedule.
    /// Another example would be an OperationInvokedEvents which represents a triggering by a
    /// synchronous operation invocation (i.e. from the RTE in this case).
    /// Use cases for Bsw are typically activation of basic software schedulable entities (e.g.
    /// BswScheduleableEntity) or others (e.g. set / reset event or not.</p>
    /// </summary>
    [Persistent]
    [ContextIDAttribute(101, 1000, 114)]
    public abstract class BswEvent : Identifiable, IBswEvent
    {
        /// <summary>
        /// Cached descriptor for the mode list, created on the first access to DisabledInModeIrefs
        /// and returned on every later access.
        /// </summary>
        private ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> disabledInModeIrefsDescriptor;
        
        /// <summary>
        /// Backing field for the reference to the schedulable entity. It is managed field offset 1
        /// and is read and written through the static accessors so the state manager can track it.
        /// </summary>
        private ObjectReference startsOnEventRef;
        
        private IORPropertyDescriptor<IBswSchedulableEntity> startsOnEventRefDescriptor;
        
        /// <summary>
        /// Optional variation point, where null means none is set. It is managed field offset 2.
        /// </summary>
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Number of managed fields owned by Identifiable, set once in the static constructor; this
        /// class numbers its own fields from this value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Starts as an empty list, so an object with no state manager still has a usable
        /// collection. It is managed field offset 0.
        /// </summary>
        private IList<ModeInBswModuleDescriptionInstanceRef> disabledInModeIrefs = new List<ModeInBswModuleDescriptionInstanceRef>();
        
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswEvent()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswEvent"/> class with
        /// default values and a new automatically created name.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        public BswEvent(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(((IBaseElement)(owner)), DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text handed to ElementNameHelper when the owner-only constructor has to generate a
        /// name.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswEvent";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswEvent"/> class with
        /// default values and a given name.
        /// </summary>
        /// <param name="name">The name of the element.</param>
        /// <param name="owner">The owner of this element.</param>
        public BswEvent(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswEvent"/> class as a copy
        /// of an existing instance.
        /// </summary>
        /// <param name="source">The source for the copy.</param>
        /// <param name="newOwner">The owner of the cloned instance.</param>
        /// <param name="copyProtocol">The context information and copy status for this copy process.</param>
        protected BswEvent(BswEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Exposes the list as a descriptor rather than as the raw list, so reads and additions
        /// pass through the descriptor and the static accessor.
        /// </summary>
        public ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> DisabledInModeIrefs
        {
            get
            {
                // The descriptor is built once per instance, and later calls return the same
                // object.
                if ((this.disabledInModeIrefsDescriptor == null))
                {
                    CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>.Checks checks = new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>.Checks();
                    // The first delegate reads the list through the static accessor, so a managed
                    // object can be loaded first. The second delegate creates new items owned by
                    // this event.
                    CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef> descriptor = new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>("DisabledInModeIrefs", this, ((BaseElement owner) => 
                                {
                                    return OpenAccessEnhancedGetdisabledInModeIrefs(((BswEvent)(owner)));
                                }), ((BaseElement owner) => 
                                {
                                    return new ModeInBswModuleDescriptionInstanceRef(((BswEvent)(owner)));
                                }), checks, true, null, 0, 255);
                    this.disabledInModeIrefsDescriptor = descriptor;
                }
                return this.disabledInModeIrefsDescriptor;
            }
        }
        
        [UncheckedGetter()]
        public IORPropertyDescriptor<IBswSchedulableEntity> StartsOnEventRef
        {
            get
            {
                // Lazily created in the same way as the list descriptor.
                if ((this.startsOnEventRefDescriptor == null))
                {
                    ORPropertyDescriptor<IBswSchedulableEntity>.Checks checks = new ORPropertyDescriptor<IBswSchedulableEntity>.Checks();
                    // The getter and setter delegates route through the static accessors rather
                    // than the field, so persistence sees every read and write of the reference.
                    ORPropertyDescriptor<IBswSchedulableEntity> descriptor = new ORPropertyDescriptor<IBswSchedulableEntity>("StartsOnEventRef", this, ((BaseElement owner) => 
                                {
                                    return OpenAccessEnhancedGetstartsOnEventRef(((BswEvent)(owner)));
                                }), ((BaseElement owner, ObjectReference value) => 
                                {
                                    OpenAccessEnhancedSetstartsOnEventRef(((BswEvent)(owner)), value);
                                }), checks, true, true);
                    this.startsOnEventRefDescriptor = descriptor;
                }
                return this.startsOnEventRefDescriptor;
            }
        }
        
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // Lazily created and cached like the other two descriptors.
                if ((this.variationPointDescriptor == null))
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Besides get and set, this descriptor takes a factory delegate that builds a
                    // new VariationPoint owned by this event.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((BaseElement owner) => 
                                {
                                    return OpenAccessEnhancedGetvariationPoint(((BswEvent)(owner)));
                                }), ((BaseElement owner, VariationPoint value) => 
                                {
                                    OpenAccessEnhancedSetvariationPoint(((BswEvent)(owner)), value);
                                }), ((BaseElement owner) => 
                                {
                                    return new VariationPoint(((BswEvent)(owner)));
                                }), checks, true, false);
                    this.variationPointDescriptor = descriptor;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Reads the object data from an XML element. This is done in the expression
        /// of the AUTOSAR XML schema.
        /// </summary>
        /// <param name="reader">The XML reader from which to read.</param>
        /// <param name="header">Additional information from the XML element header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // read header
            base.ReadFromXml(reader, header);
            // read properties
            this.DisabledInModeIrefs.Clear();
            // IsStartElement only tests the element the reader is on, so the properties are read
            // only in this order: mode irefs, then the starts-on-event reference, then the
            // variation point.
            if (reader.IsStartElement("DISABLED-IN-MODE-IREFS", reader.NamespaceURI))
            {
                // An empty element has no children, with or without attributes, so it is skipped
                // without entering the child loop.
                if (reader.IsEmptyElement)
                {
                    reader.SkipOutToNext();
                }
                else
                {
                    // Read steps inside the wrapper, and MoveToContent skips whitespace and
                    // comments, leaving the reader on the first child element.
                    reader.Read();
                    reader.MoveToContent();
                    // Each pass handles one child element, and the loop ends at the wrapper's end
                    // tag. For example, two DISABLED-IN-MODE-IREF children give two passes and two
                    // new list items.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // AddNew supplies a fresh item for this child, which then fills itself
                        // from the current element.
                        ARObject objectValue = ((ARObject)(this.DisabledInModeIrefs.AddNew()));
                        objectValue.ReadFromXml(reader);
                        // Moves past the child just read, so the loop condition sees either the
                        // next child or the wrapper's end tag.
                        reader.SkipOutToNext();
                    }
                    // Moves past the wrapper's end tag so the next property check starts on the
                    // following element.
                    reader.SkipOutToNext();
                }
            }
            // Clearing first means that a file without this element leaves no reference left over
            // from earlier content.
            this.StartsOnEventRef.Clear();
            if (reader.IsStartElement("STARTS-ON-EVENT-REF", reader.NamespaceURI))
            {
                string path;
                string name;
                // ReadObjectReferenceContent returns the reference and reports its path and name
                // through the out parameters; Set then stores all three.
                this.StartsOnEventRef.Set(reader.ReadObjectReferenceContent(out path, out name), path, name);
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and overwritten, and a new one is created
                // only when none exists yet.
                ARObject objectValue = ((ARObject)(this.VariationPoint.Value));
                if ((objectValue == null))
                {
                    objectValue = ((ARObject)(this.VariationPoint.SetNew()));
                }
                objectValue.ReadFromXml(reader);
                reader.SkipOutToNext();
                // Returning here skips the clearing below, which applies only when the element is
                // absent.
                return;
            }
            // Without a VARIATION-POINT element, any variation point left from before is removed
            // so the object matches the XML.
            if ((this.VariationPoint.Value != null))
            {
                this.VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the object data to an XML element. This is done in the expression
        /// of the AUTOSAR XML schema.
        /// </summary>
        /// <param name="writer">The XML writer to write to.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // handle base class
            base.WriteToXml(writer);
            // write properties
            if ((this.DisabledInModeIrefs.Count > 0))
            {
                // The wrapper is written only when the list has items, so an empty list produces
                // no element. Reading such a file gives an empty list again, because ReadFromXml
                // clears the list first.
                writer.WriteStartElement("DISABLED-IN-MODE-IREFS");
                foreach (ARObject item in this.DisabledInModeIrefs)
                {
                    // Each item gets its own DISABLED-IN-MODE-IREF element, matching the children
                    // the reader loop expects inside the wrapper.
                    writer.WriteStartElement("DISABLED-IN-MODE-IREF");
                    item.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // A reference whose export path is null or empty is not written. Reading that file
            // back leaves StartsOnEventRef cleared.
            if ((OpenAccessEnhancedGetstartsOnEventRef(this) != null))
            {
                if ((string.IsNullOrEmpty(OpenAccessEnhancedGetstartsOnEventRef(this).ReferenceState.ExportInformation.Path) == false))
                {
                    writer.WriteObjectReference(OpenAccessEnhancedGetstartsOnEventRef(this), "STARTS-ON-EVENT-REF");
                }
            }
            // Written last, in the same position ReadFromXml expects it.
            if ((OpenAccessEnhancedGetvariationPoint(this) != null))
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Returns the list. When a state manager is attached and reports the field as not loaded,
        /// the value comes from GetObjectField; otherwise the backing field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ModeInBswModuleDescriptionInstanceRef> OpenAccessEnhancedGetdisabledInModeIrefs(BswEvent owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // For example, if Identifiable manages 10 fields, this list is field 10, the
                // reference is field 11 and the variation point is field 12.
                int index = (0 + BswEvent.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((IList<ModeInBswModuleDescriptionInstanceRef>)(sm.GetObjectField(owner, index, owner.disabledInModeIrefs)));
                }
            }
            return owner.disabledInModeIrefs;
        }
        
        /// <summary>
        /// With a state manager, the change goes through SetObjectField, which receives both the
        /// old and the new value. Without one, the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdisabledInModeIrefs(BswEvent owner, IList<ModeInBswModuleDescriptionInstanceRef> value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (0 + BswEvent.OpenAccessEnhancedInheritedFieldCount), owner.disabledInModeIrefs, value);
            }
            else
            {
                owner.disabledInModeIrefs = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetstartsOnEventRef(BswEvent owner)
        {
            // Same load-on-demand pattern as the list getter, using field offset 1.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int index = (1 + BswEvent.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, index, owner.startsOnEventRef)));
                }
            }
            return owner.startsOnEventRef;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetstartsOnEventRef(BswEvent owner, ObjectReference value)
        {
            // Same pattern as the list setter, using field offset 1.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (1 + BswEvent.OpenAccessEnhancedInheritedFieldCount), owner.startsOnEventRef, value);
            }
            else
            {
                owner.startsOnEventRef = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswEvent owner)
        {
            // Same load-on-demand pattern, using field offset 2.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int index = (2 + BswEvent.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((VariationPoint)(sm.GetObjectField(owner, index, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(BswEvent owner, VariationPoint value)
        {
            // Same setter pattern, using field offset 2.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (2 + BswEvent.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps the absolute field number onto this class's
            // offsets 0 to 2. Any other result belongs to a base class and is passed on after the
            // switch.
            switch ((fieldNumber - BswEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager supplies the value, which is stored straight into the
                    // backing field without going through the setter accessor.
                    this.disabledInModeIrefs = ((IList<ModeInBswModuleDescriptionInstanceRef>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.startsOnEventRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 2:
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Hands the current value of the numbered field to the state manager, using the same
            // numbering as OpenAccessEnhancedReplaceField.
            switch ((fieldNumber - BswEvent.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.disabledInModeIrefs);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.startsOnEventRef);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static BswEvent()
        {
            // The inherited count is fixed here, once when the type is initialized, and every
            // field index in this class is computed from it.
            BswEvent.OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            BswEvent.OpenAccessEnhancedSlotCount = 3;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[3];
            // Positions 0 to 2 in this array must match the offsets used by the accessors and the
            // switch cases. The names given to GetField must match the private field names,
            // because reflection returns null for an unknown name.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswEvent).GetField("disabledInModeIrefs", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "DisabledInModeIrefs");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswEvent).GetField("startsOnEventRef", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "StartsOnEventRef");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswEvent).GetField("variationPoint", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), false, false, false, "VariationPoint");
            Type baseType = typeof(Identifiable);
            Type deploymentBaseType = null;
            // Registers the type with Identifiable as its persistent base and with no deployment
            // base type.
            PersistentClassesRegistry.RegisterType(typeof(BswEvent), deploymentBaseType, fields, baseType, null);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Tells derived classes where their own fields start: three past the first field of
            // this class. With 10 inherited fields, the result is 13.
            return (3 + BswEvent.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // BswEvent is abstract, so no instance of it can be created here, and null is
            // returned.
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same as the overload that takes an object id: null is returned for this abstract
            // type.
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Casts the base clone to this type and adds no further copying for the three fields
            // of this class.
            BswEvent clone = ((BswEvent)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
