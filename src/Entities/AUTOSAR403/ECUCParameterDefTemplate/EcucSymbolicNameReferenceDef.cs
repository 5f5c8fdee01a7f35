/*
 * Defines a persistent ECUC reference definition that adds one persisted field on top of
 * EcucAbstractReferenceDef: an ObjectReference to the destination container definition. Callers
 * reach that field through the lazily built DestinationRef descriptor. XML reading and writing map
 * it to an optional DESTINATION-REF element, and the copy constructor carries it over to clones.
 * Every access to the raw field goes through the static OpenAccessEnhancedGet/Set helpers. These
 * read or write the field directly while no Telerik OpenAccess state manager is attached, and
 * otherwise route through the state manager. The static constructor registers the field with the
 * persistence registry, numbered right after the fields managed by the base classes, and
 * ReplaceField/ProvideField dispatch on that same number.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate {
    using System;
    using System.Xml;
    using System.ComponentModel;
    using torneTec.SystemDesk.Commands;
    using torneTec.SystemDesk.Library;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationRelationships;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucAbstractReferenceValueSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using EcucQueryExpressionSubtypes;
    using EcucConfigurationClassAffectionSubtypes;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.FetchOptimization;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.SPI.extensionmodel;
    using Telerik.OpenAccess.Descriptors;
    
    
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 170)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class EcucSymbolicNameReferenceDef : EcucAbstractReferenceDef, IEcucSymbolicNameReferenceDef, IEcucAbstractReferenceDef, IEcucCommonAttributes, IEcucDefinitionElement, IIdentifiable, IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IConfigElementDefGlobalRef, IConfigElementDefLocalRef, IAffectedRefs, IDefinitionRef, IValueRef, IReferrable, System.IComparable<IReferrable>, IARObject, PersistenceCapable {
        
        /// <summary>
        /// Raw storage for the destination reference; outside the OpenAccess hooks it is only
        /// touched through OpenAccessEnhancedGetdestinationRef/Setdestinationref so that loading
        /// and change tracking by the state manager apply.
        /// </summary>
        [System.NonSerializedAttribute()]
        private ObjectReference destinationRef;

        /// <summary>
        /// Cache for the descriptor returned by DestinationRef; it stays null until the property is
        /// first read.
        /// </summary>
        [System.NonSerializedAttribute()]
        private IORPropertyDescriptor<IEcucParamConfContainerDef> destinationRefDescriptor;
        
        /// <summary>
        /// Number of persisted fields managed by the base class chain, filled in by the static
        /// constructor; this class's own field number is this value plus 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.NonSerializedAttribute()]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and
        /// OpenAccessEnhancedNewInstance; it leaves destinationRef null until the state manager
        /// fills it.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucSymbolicNameReferenceDef() {
        }
        
        /// <summary>
        /// Builds a default name from the owner by passing DefaultName to ElementNameHelper, then
        /// delegates to the named constructor.
        /// </summary>
        public EcucSymbolicNameReferenceDef(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
        }
        
        private static string DefaultName {
            get {
                return "EcucSymbolicNameReferenceDef";
            }
        }
        
        public EcucSymbolicNameReferenceDef(string name, BaseElement owner) : 
                base(name, owner) {
        }

        protected EcucSymbolicNameReferenceDef(EcucSymbolicNameReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
            // Reads the source's reference through the getter, which may load it if the source is
            // managed, and stores it through the setter so an attached state manager sees the
            // write.
            OpenAccessEnhancedSetdestinationRef(this, OpenAccessEnhancedGetdestinationRef(source));
        }

        /// <summary>
        /// The descriptor is built once and cached; its getter and setter lambdas cast the owner
        /// back to this class and go through the static accessors, and it is created with an empty
        /// Checks set.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IORPropertyDescriptor<IEcucParamConfContainerDef> DestinationRef {
            get {
                if (this.destinationRefDescriptor == null) {
                    ORPropertyDescriptor<IEcucParamConfContainerDef>.Checks noChecks = new ORPropertyDescriptor<IEcucParamConfContainerDef>.Checks();
                    ORPropertyDescriptor<IEcucParamConfContainerDef> descriptor = new ORPropertyDescriptor<IEcucParamConfContainerDef>("DestinationRef", this, owner => EcucSymbolicNameReferenceDef.OpenAccessEnhancedGetdestinationRef((EcucSymbolicNameReferenceDef)owner), (owner, value) => EcucSymbolicNameReferenceDef.OpenAccessEnhancedSetdestinationRef((EcucSymbolicNameReferenceDef)owner, value), noChecks, true, true);
                    this.destinationRefDescriptor = descriptor;
                }
                return this.destinationRefDescriptor;
            }
        }
        
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new EcucSymbolicNameReferenceDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            // The base elements are read first so the reader is positioned where a DESTINATION-REF
            // element may follow.
            base.ReadFromXml(reader, header);
            // Clearing before the optional element is checked means a document without
            // DESTINATION-REF leaves no earlier reference behind.
            this.DestinationRef.Clear();
            // The element is matched in the namespace of the reader's current node; on a match the
            // reference content plus its out iri and path are stored together.
            if (reader.IsStartElement("DESTINATION-REF", reader.NamespaceURI)) {
                string iri;
                string path;
                this.DestinationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out iri, out path), iri, path);
            }
        }
        
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // Nothing is written when there is no reference or its export path is null or empty,
            // so such a reference is dropped from the output; each getter call here may go through
            // the state manager.
            if ((OpenAccessEnhancedGetdestinationRef(this) != null)) {
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdestinationRef(this).ReferenceState.ExportInformation.Path)) {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdestinationRef(this), "DESTINATION-REF");
                }
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetdestinationRef(EcucSymbolicNameReferenceDef owner) {
            // Without a state manager the object is transient and the field value is returned as
            // is.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (object.ReferenceEquals(stateManager, null)) {
                return owner.destinationRef;
			}
			else {
                // Own field number is the inherited count plus 0; for example, with 12 inherited
                // fields this is field 12.
                int idx = (0 + OpenAccessEnhancedInheritedFieldCount);
				// A loaded field is returned directly; otherwise the state manager supplies the
				// value, receiving the current field value as well.
				if (stateManager.IsLoaded(owner, idx)) {
					return owner.destinationRef;
				}
				return ((ObjectReference)(stateManager.GetObjectField(owner, idx, owner.destinationRef)));
			}
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestinationRef(EcucSymbolicNameReferenceDef owner, ObjectReference value) {
            // Transient objects are written directly; managed ones pass field number, old value
            // and new value to the state manager instead of assigning the field here.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (object.ReferenceEquals(stateManager, null)) {
                owner.destinationRef = value;
			}
            else {
				stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.destinationRef, value);
			}
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Subtracting the inherited count maps this class's field to 0; with 12 inherited
            // fields, fieldNumber 12 lands in case 0 while fieldNumber 5 gives -7 and goes to the
            // base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Takes the value the state manager supplies for this field number and stores
                    // it in the raw field.
                    this.destinationRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Same dispatch as ReplaceField: number 0 hands the current raw value to the state
            // manager, any other number is left to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ((object)(this.destinationRef)));
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new EcucSymbolicNameReferenceDef();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static EcucSymbolicNameReferenceDef() {
            // This class owns exactly one persisted slot, destinationRef.
            OpenAccessEnhancedSlotCount = 1;
            // Must be set before any field number is computed, since every accessor and dispatch
            // subtracts or adds this count.
            OpenAccessEnhancedInheritedFieldCount = EcucAbstractReferenceDef.OpenAccessEnhancedGetManagedFieldCount();
            Type ormType = typeof(EcucSymbolicNameReferenceDef);
            Type iafType = null;
            PersistentClassesRegistry.RegistryFieldInfo[] ownFields = new PersistentClassesRegistry.RegistryFieldInfo[1];
            // The field is looked up by its name through reflection, so renaming destinationRef
            // without updating this string breaks the registration; the entry is exposed as
            // "DestinationRef".
            ownFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucSymbolicNameReferenceDef).GetField("destinationRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DestinationRef");
            Type baseType = typeof(EcucAbstractReferenceDef);
            // Registers the type with no interface type, its single own field, its base type and
            // the factory.
            PersistentClassesRegistry.RegisterType(ormType, iafType, ownFields, baseType, new PersistentClassesRegistry.CreateInstance(EcucSymbolicNameReferenceDef.OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Total managed fields, own plus inherited; with 12 inherited this returns 13, the
            // number a subclass would take as its inherited count.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // Creates a blank instance and attaches the given state manager and flags before
            // returning it; the id argument is not used in this body.
            EcucSymbolicNameReferenceDef instance = new EcucSymbolicNameReferenceDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            // Same as the overload above, without an id argument.
            EcucSymbolicNameReferenceDef instance = new EcucSymbolicNameReferenceDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
			// Adds nothing beyond the base clone result except the cast to this class.
			EcucSymbolicNameReferenceDef member = ((EcucSymbolicNameReferenceDef)(base.OpenAccessEnhancedMemberwiseClone()));
            return member;
        }
    }
}
