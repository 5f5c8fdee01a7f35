/*
 * Stores one element that names a mastered trigger by reference, an optional task name and an
 * optional variation point, and moves it between XML and a Telerik OpenAccess persistent store.
 * Callers reach the three properties through lazily built descriptors, which read and write
 * through static accessor methods. Those accessors go to the object's state manager when it has
 * one and to the raw fields otherwise. The static constructor registers the three fields in a
 * fixed slot order. The accessors and the replace/provide switches rely on that same order, so all
 * of them must agree.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior {
    using System;
    using System.Linq.Expressions;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    
    /// <summary>
    /// Persistent entity derived from ARObject; its own state is the three fields below, and
    /// everything else is inherited.
    /// </summary>
    [ContextIDAttribute(101, 1000, 121)]
    [Persistent()]
    public class BswTriggerDirectImplementation : ARObject, IBswTriggerDirectImplementation {
        
        /// <summary>
        /// Raw storage for the trigger reference; read and write it only through the
        /// OpenAccessEnhanced accessors so the state manager sees every access.
        /// </summary>
        private ObjectReference masteredTriggerRef;
        
        /// <summary>
        /// Cache for the MasteredTriggerRef descriptor; stays null until the property is first
        /// read.
        /// </summary>
        private IORPropertyDescriptor<ITrigger> masteredTriggerRefDescriptor;
        
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<ITrigger> MasteredTriggerRef {
            get {
                // The descriptor is built once and then reused, so every caller shares the same
                // instance and the same check set for this object.
                if ((this.masteredTriggerRefDescriptor == null)) {
                    ORPropertyDescriptor<ITrigger>.Checks checks = new ORPropertyDescriptor<ITrigger>.Checks();
                    // The getter and setter lambdas cast the owner and route through the static
                    // accessors instead of touching masteredTriggerRef directly.
                    ORPropertyDescriptor<ITrigger> reference = new ORPropertyDescriptor<ITrigger>("MasteredTriggerRef", this, ((owner)  => {
                        return OpenAccessEnhancedGetmasteredTriggerRef((BswTriggerDirectImplementation)(owner));
                    }), ((owner, value)  => {
                        OpenAccessEnhancedSetmasteredTriggerRef((BswTriggerDirectImplementation)(owner), value);
                    }), checks, true, true);
                    this.masteredTriggerRefDescriptor = reference;
                }
                return this.masteredTriggerRefDescriptor;
            }
        }
        
        /// <summary>
        /// The NVarChar(128) column width matches the 128 limit checked by the Task descriptor, so
        /// a value that passes the checks fits the column.
        /// </summary>
        [SQLTypeMappingAttribute(torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.SqlDataType.NVarChar, 128)]
        private string task;
        
        private IPrimitiveDescriptor<string> taskDescriptor;
        
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<string> Task {
            get {
                if ((this.taskDescriptor == null)) {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern admits a letter followed by letters, digits or single
                    // underscores each followed by a letter or digit, with an optional trailing
                    // underscore; the whole group is optional. For example "Os_Task1" fits the
                    // pattern, while "a__b" does not, because two underscores in a row have no
                    // branch.
                    checks.AddCheckSet(((owner , value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    // Second, independent check: the string length is tested against 128.
                    checks.AddCheckSet(((owner , value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
                    PrimitiveDescriptor<string> primitive = new PrimitiveDescriptor<string>("Task", this, ((owner)  => {
                        return OpenAccessEnhancedGettask((BswTriggerDirectImplementation)(owner));
                    }), ((owner, value)  => {
                        OpenAccessEnhancedSettask((BswTriggerDirectImplementation)(owner), value);
                    }), checks, true, true);
                    this.taskDescriptor = primitive;
                }
                return this.taskDescriptor;
            }
        }
        
        /// <summary>
        /// Owned child object, unlike the trigger, which is held only as a reference.
        /// </summary>
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                if ((this.variationPointDescriptor == null)) {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    // Unlike the other two descriptors, this one also takes a factory, so callers
                    // can create a value in place.
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> createable = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((owner)  => {
                        return OpenAccessEnhancedGetvariationPoint((BswTriggerDirectImplementation)(owner));
                    }), ((owner, value)  => {
                        OpenAccessEnhancedSetvariationPoint((BswTriggerDirectImplementation)(owner), value);
                    }), ((owner)  => {
                        return new VariationPoint(((BswTriggerDirectImplementation)(owner)));
                    }), checks, true, false);
                    this.variationPointDescriptor = createable;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Number of persistent fields managed by ARObject and its bases, set once in the static
        /// constructor; this class's own slots start at this index.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Count of slots this class adds; it equals the length of the fields array registered
        /// below.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor for the ORM; OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads use it.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected BswTriggerDirectImplementation() {
        }
        
        /// <summary>
        /// Creates an element attached to the given owner; all three properties start unset.
        /// </summary>
        public BswTriggerDirectImplementation(BaseElement owner) : 
                base(owner) {
        }
        
        /// <summary>
        /// Copy constructor used by CreateElementForCopy; its body adds nothing beyond the base
        /// copy constructor.
        /// </summary>
        protected BswTriggerDirectImplementation(BswTriggerDirectImplementation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// Copy hook: the base copy machinery calls this to get a new instance of the concrete type
        /// under newOwner.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new BswTriggerDirectImplementation(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the child elements in the fixed order MASTERED-TRIGGER-REF, TASK, VARIATION-POINT
        /// after the base content. Each property is reset or cleared when its element is missing,
        /// so reading into an existing object does not leave stale values.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // Clear before the optional read, so a missing reference element leaves the property
            // empty.
            this.MasteredTriggerRef.Clear();
            if (reader.IsStartElement("MASTERED-TRIGGER-REF", reader.NamespaceURI)) {
                string xmlTypeValue;
                string xmlRefValue;
                ObjectReference objectReference = XmlReaderHelper.ReadObjectReferenceContent(reader, out xmlTypeValue, out xmlRefValue);
                this.MasteredTriggerRef.Set(objectReference, xmlTypeValue, xmlRefValue);
            }
            // Reset Task to null; if the TASK element is absent, the property stays null.
            this.Task.Set((string)null);
            if (reader.IsStartElement("TASK", reader.NamespaceURI)) {
                // An empty TASK element with no attributes is skipped instead of read, so Task
                // stays null rather than becoming an empty string.
                if ((!reader.IsEmptyElement || reader.HasAttributes)) {
                    this.Task.Set(reader.ReadElementContentAsString());
                }
                else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // An existing VariationPoint is reused and refilled; a new one is created through the
            // descriptor only when none exists. SkipOutToNext then moves the reader past the
            // element.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                ARObject createElement = ((ARObject)(this.VariationPoint.Value));
                if ((createElement == null)) {
                    createElement = ((ARObject)(this.VariationPoint.SetNew()));
                }
                createElement.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if ((this.VariationPoint.Value != null)) {
                // The element is absent, so a variation point left from earlier is removed.
                this.VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the child elements in the same order ReadFromXml expects. It reads the raw values
        /// through the static accessors, bypassing the descriptors and their checks.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetmasteredTriggerRef(this) != null)) {
                // A reference whose export path is null or empty is left out. Such a reference
                // does not survive a write and read round trip.
                if (!String.IsNullOrEmpty(OpenAccessEnhancedGetmasteredTriggerRef(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmasteredTriggerRef(this), "MASTERED-TRIGGER-REF");
                }
            }
            // Both null and "" are left out, so a Task of "" is read back as null.
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGettask(this))) {
                writer.WriteElementString("TASK", OpenAccessEnhancedGettask(this));
            }
            // The variation point's content is wrapped in a VARIATION-POINT element written here,
            // matching how ReadFromXml hands the element to the child.
            if ((OpenAccessEnhancedGetvariationPoint(this) != null)) {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Runs once per type: it records the inherited field count and registers the three fields
        /// with OpenAccess, with ARObject as the persistent base type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswTriggerDirectImplementation() {
            BswTriggerDirectImplementation.OpenAccessEnhancedSlotCount = 3;
            BswTriggerDirectImplementation.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Fields are found by their private names through reflection. Renaming
            // masteredTriggerRef, task or variationPoint makes GetField return null for that slot.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswTriggerDirectImplementation).GetField("masteredTriggerRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MasteredTriggerRef");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswTriggerDirectImplementation).GetField("task", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Task");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswTriggerDirectImplementation).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
            System.Type currentType = typeof(ARObject);
            // Array position i becomes slot i + OpenAccessEnhancedInheritedFieldCount, the
            // numbering used by every accessor and switch below.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswTriggerDirectImplementation), null, fields, currentType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns the trigger reference. With a state manager and the slot not yet loaded, the
        /// value comes from the state manager, which may fetch it; otherwise the raw field is
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmasteredTriggerRef(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int i = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, i))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, i, owner.masteredTriggerRef)));
                }
            }
            return owner.masteredTriggerRef;
        }

        /// <summary>
        /// Sets the trigger reference. With a state manager, the old and new values both go to it
        /// so the change is tracked; a transient object just assigns the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmasteredTriggerRef(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.masteredTriggerRef, value);
            }
            else
            {
                owner.masteredTriggerRef = value;
            }
        }

        /// <summary>
        /// Same lazy-load pattern, but the state manager is consulted only when
        /// OpenAccessEnhancedFlags is positive. With flags at zero or below, the raw field is
        /// returned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGettask(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int i = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, i))
                    {
                        return stateManager.GetStringField(owner, i, owner.task);
                    }
                }
            }
            return owner.task;
        }

        /// <summary>
        /// The state manager handles the write only when the flags are non-zero and a manager is
        /// attached; otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettask(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.task, value);
                    return;
                }
            }
            owner.task = value;
        }

        /// <summary>
        /// Slot 2 accessor; same lazy-load rule as the trigger reference getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int i = (2 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, i))
                {
                    return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(stateManager.GetObjectField(owner, i, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Slot 2 setter; tracked through the state manager when attached, direct assignment
        /// otherwise.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = ((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner).OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
            }
            else
            {
                owner.variationPoint = value;
            }
        }

        /// <summary>
        /// Called by the state manager to load a slot's value into the object. The absolute field
        /// number is shifted by the inherited count to find the local slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // For example, if ARObject manages 5 fields, field 6 maps to case 1 (task), and field
            // 3 maps to -2 and falls through to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.masteredTriggerRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                case 1:
                    this.task = OpenAccessEnhancedStateManager.ReplacingStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber);
                    break;
                case 2:
                    this.variationPoint = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Reverse of ReplaceField: hands the current raw value of a slot to the state manager,
        /// using the same offset mapping, and passes inherited slots to the base class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.masteredTriggerRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.task);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory handed to RegisterType, so the registry can build blank instances through the
        /// ORM constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation();
        }

        /// <summary>
        /// Total managed slots up to this class. With 5 inherited fields this returns 8, which a
        /// derived class would use as its own inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Builds a blank instance already attached to the given state manager, with its flags
        /// reset, for the ORM to fill field by field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation pcNewInstance = new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation();
            pcNewInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            pcNewInstance.OpenAccessEnhancedReplaceFlags();
            return pcNewInstance;
        }

        /// <summary>
        /// Same as the overload above, without an object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation pcNewInstance = new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation();
            pcNewInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            pcNewInstance.OpenAccessEnhancedReplaceFlags();
            return pcNewInstance;
        }

        /// <summary>
        /// Adds nothing to the base clone apart from the cast; the three fields are carried by the
        /// base member-wise copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation clone = ((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTriggerDirectImplementation)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
