namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

    /// <summary>
    /// This class represents the AUTOSAR 4.0.3 meta-class BswInternalTriggerOccurredEvent.
    /// </summary>
    [ContextID(101, 1000, 117)]
    [Persistent]
    public class BswInternalTriggerOccurredEvent : global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswEvent, global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalTriggerOccurredEvent
    {
        /// <summary>
        /// Reference to a BSW internal triggering point.
        /// </summary>
        private ObjectReference eventSourceRef;

        /// <summary>
        /// Entity descriptor for property EventSourceRef.
        /// </summary>
        private IORPropertyDescriptor<IBswInternalTriggeringPoint> eventSourceRefDescriptor;

        /// <summary>
        /// The OpenAccess dataobjects field identifier key delegate for eventSourceRef
        /// </summary>
        private static Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, ObjectReference> fo;

        /// <summary>
        /// The OpenAccess dataobjects field map access key delegate for eventSourceRef
        /// </summary>
        private static Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, ObjectReference> fp;

        /// <summary>
        /// Number of fields which the class inherited from
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of fields of the class
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Constructors and standard methods

        /// <summary>
        /// Initializes a new instance of the BswInternalTriggerOccurredEvent class.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswInternalTriggerOccurredEvent()
        {
        }

        /// <summary>
        /// Initializes a new instance of the BswInternalTriggerOccurredEvent class.
        /// </summary>
        /// <param name="owner">The owning BaseElement.</param>
        public BswInternalTriggerOccurredEvent(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, BswInternalTriggerOccurredEvent.DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the default name for a newly created BswInternalTriggerOccurredEvent instance.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                // Also serves as the stem from which ElementNameHelper derives a unique default
                // name for a new element within its owner.
                return "BswInternalTriggerOccurredEvent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the BswInternalTriggerOccurredEvent class.
        /// </summary>
        /// <param name="name">The name of the BaseElement.</param>
        /// <param name="owner">The owning BaseElement.</param>
        public BswInternalTriggerOccurredEvent(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the BswInternalTriggerOccurredEvent class as a copy of another
        /// BswInternalTriggerOccurredEvent instance.
        /// </summary>
        /// <param name="source">The BswInternalTriggerOccurredEvent instance from that the new element will be initialized.</param>
        /// <param name="newOwner">The owning element of the new cloned element.</param>
        /// <param name="copyProtocol">The protocol that describes what child elements of the source element have to be
        /// cloned with the new instance.</param>
        protected BswInternalTriggerOccurredEvent(BswInternalTriggerOccurredEvent source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Entity properties

        // Entity(Class) Properties

        /// <summary>
        /// Gets the entity descriptor for the EventSourceRef property.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IBswInternalTriggeringPoint> EventSourceRef
        {
            get
            {
                // The descriptor is created lazily on first access and cached per instance; it
                // routes reads and writes through the persistence-aware accessors so change
                // tracking stays intact.
                if (this.eventSourceRefDescriptor == null)
                {
                    var initDelegate = new ORPropertyDescriptor<IBswInternalTriggeringPoint>.Checks();
                    var propertyDescriptor = new ORPropertyDescriptor<IBswInternalTriggeringPoint>(
                        "EventSourceRef",   // entityPropertyName
                        this,               // owner
                        owner => OpenAccessEnhancedGeteventSourceRef((BswInternalTriggerOccurredEvent)owner), // getter
                        (owner, value) => OpenAccessEnhancedSeteventSourceRef((BswInternalTriggerOccurredEvent)owner, value), // setter
                        initDelegate, // checks
                        true,  // AllowsClearingFromUiAlways
                        true); // ReadOnlyAttributeShallBeChecked

                    this.eventSourceRefDescriptor = propertyDescriptor;
                }

                return this.eventSourceRefDescriptor;
            }
        }
        #endregion

        /// <summary>
        /// Creates an element of the BswInternalTriggerOccurredEvent type to be included into a copy of the owning
        /// element.
        /// </summary>
        /// <param name="newOwner">The owning element of the new element.</param>
        /// <param name="copyProtocol">The protocol that is used for creating owned elements.</param>
        /// <returns>The created element.</returns>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor defers entirely to BswEvent, so whether the event source
            // reference is carried into the copy depends on the base copy and the copy protocol.
            return new BswInternalTriggerOccurredEvent(this, newOwner, copyProtocol);
        }
        /// <summary>
        /// Reads the content of this object from an XmlReader.
        /// </summary>
        /// <param name="reader">The XmlReader to read the element from.</param>
        /// <param name="header">Contains the element's local identity and position in the file structure.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Clearing first ensures that an element without an EVENT-SOURCE-REF child ends up
            // with no reference rather than keeping a stale one from before the read.
            this.EventSourceRef.Clear();
            // The child is looked up in the reader's current namespace, so it must sit in the same
            // namespace as the enclosing element; only one reference is read.
            if (reader.IsStartElement("EVENT-SOURCE-REF", reader.NamespaceURI))
            {
                string pathContent;
                string packagePath;
                this.EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out pathContent, out packagePath), pathContent, packagePath);
            }
        }

        /// <summary>
        /// Writes the content of this object to an XmlWriter.
        /// </summary>
        /// <param name="writer">The XmlWriter that shall write the element's content.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            if (OpenAccessEnhancedGeteventSourceRef(this) != null)
            {
                // A reference is written only when it has an export path, so unresolved references
                // or ones without a path are silently left out of the file, and reading that file
                // back yields a cleared reference.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGeteventSourceRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGeteventSourceRef(this), "EVENT-SOURCE-REF");
                }
            }
        }

        /// <summary>
        /// Returns the value of the EventSourceRef of the specific instance.
        /// </summary>
        /// <param name="owner">The specific instance of BswInternalTriggerOccurredEvent.</param>
        /// <returns>The value of the field EventSourceRef.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGeteventSourceRef(BswInternalTriggerOccurredEvent owner)
        {
            // Evaluate the StateManager
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Field access of eventSourceRef via OpenAccess StateManager
                int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                // When the slot is not yet loaded the state manager fetches the value, passing the
                // current in-memory field as the fallback; once loaded, the plain field is read
                // directly below.
                if (!stateManager.IsLoaded(owner, slot))
                {
                    return (ObjectReference)stateManager.GetObjectField(owner, slot, owner.eventSourceRef);
                }
            }

            // Reached for transient instances with no state manager and for already loaded fields.
            return owner.eventSourceRef;
        }

        /// <summary>
        /// Sets the given value as the value of the EventSourceRef property of the specific instance.
        /// </summary>
        /// <param name="owner">The specific instance of BswInternalTriggerOccurredEvent.</param>
        /// <param name="value">The value to be set.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSeteventSourceRef(BswInternalTriggerOccurredEvent owner, ObjectReference value)
        {
            // Evaluate the StateManager
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Field access of eventSourceRef via OpenAccess StateManager
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.eventSourceRef, value);
                // The field is assigned by the state manager through
                // OpenAccessEnhancedReplaceField, so it must not also be assigned here.
                return;
            }
            else
            {
                owner.eventSourceRef = value;
            }
        }

        /// <summary>
        /// OpenAccess replacement method of dataobjects interface.
        /// </summary>
        /// <param name="fieldNumber">The field number.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The persistence layer numbers fields across the whole inheritance chain, so
            // subtracting the inherited count turns a global field number into this class's local
            // slot; local slot 0 is eventSourceRef and anything else belongs to a base class and
            // is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // BswInternalTriggerOccurredEvent.EventSourceRef, field number = 1
                case 0:
                    // Called by the state manager while loading or refreshing; the cast requires
                    // the stored object to be an ObjectReference.
                    this.eventSourceRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// OpenAccess provider method of dataobjects interface.
        /// </summary>
        /// <param name="fieldNumber">The field number.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // BswInternalTriggerOccurredEvent.EventSourceRef, field number = 1
                case 0:
                    // Hands the raw field to the state manager, for example when it flushes or
                    // snapshots the object.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.eventSourceRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Delegate for OpenAccess no-public constructor invocation.
        /// </summary>
        /// <returns>The class object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered below as the factory so the persistence layer can create instances
            // through the ORM-only constructor.
            return new BswInternalTriggerOccurredEvent();
        }

        /// <summary>
        /// Static dataobjects handler constructor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static BswInternalTriggerOccurredEvent()
        {
            // Exactly one persistent field is declared by this class, which must match the single
            // registry entry below and the "1 +" in OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 1;
            // The base field count must be known before any slot arithmetic here runs; the getter,
            // setter, replace and provide methods all offset by this value, so if BswEvent gains a
            // field, eventSourceRef's global number shifts with it.
            OpenAccessEnhancedInheritedFieldCount = BswEvent.OpenAccessEnhancedGetManagedFieldCount();
            var registryEntries = new PersistentClassesRegistry.RegistryFieldInfo[1];

            // BswInternalTriggerOccurredEvent.EventSourceRef, Field number = 1
            registryEntries[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswInternalTriggerOccurredEvent).GetField("eventSourceRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EventSourceRef");
            Type baseType = typeof(BswEvent);
            Type interfaceType = null;
            // No interface type is registered, so the persistence layer maps this class by its
            // concrete type with BswEvent as its persistent base.
            PersistentClassesRegistry.RegisterType(typeof(BswInternalTriggerOccurredEvent), interfaceType, registryEntries, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Number of fields including base fields
        /// </summary>
        /// <returns>The number of fields.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses call this to learn where their own slots start; for example, if BswEvent
            // manages 12 fields, eventSourceRef is field 12 and a subclass's first field is 13.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Required by interface
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            var newInstance = new BswInternalTriggerOccurredEvent();
            // The state manager must be attached before the flags are reset, so the new instance
            // is managed from the start.
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Required by interface
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var newInstance = new BswInternalTriggerOccurredEvent();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Required by dataobjects handler
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No field needs deep copying here, so the base memberwise clone is only cast to this
            // type.
            var instance = (BswInternalTriggerOccurredEvent)base.OpenAccessEnhancedMemberwiseClone();
            return instance;
        }
    }
}
