/*
 * Holds a mode-switch-triggered BSW event's activation kind and its list of mode instance
 * references, persisted through Telerik OpenAccess and exchanged as XML. Callers reach both values
 * through lazily built descriptors, which read and write through static accessors. When an
 * OpenAccess state manager is attached, those accessors defer to it; otherwise they use the
 * in-memory fields. ReadFromXml and WriteToXml handle the ACTIVATION and MODE-IREFS elements in
 * that order, after the base class has handled its own elements. The static constructor registers
 * the two fields with the persistent-class registry, placing them directly after the fields
 * managed by BswEvent.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior{
	using System.Collections;
	using System.Collections.Generic;
	using System;
	using System.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
	using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using Telerik.OpenAccess.SPI.dataobjects;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.RT.PersistentClassesRegistry;
	using System.ComponentModel;
	using Telerik.OpenAccess.RT;
	using System.Reflection;
	
	
	[ContextIDAttribute(101, 1000, 118)]
	[Telerik.OpenAccess.PersistentAttribute()]
	public class BswModeSwitchEvent : BswEvent, IBswModeSwitchEvent, PersistenceCapable {
		
		/// <summary>
		/// Starts as enum value 0 and occupies local persistent slot 0, which is absolute field
		/// number OpenAccessEnhancedInheritedFieldCount + 0.
		/// </summary>
		private ModeActivationKindEnum activation = 0;
		
		/// <summary>
		/// Starts as an empty list rather than null and occupies local persistent slot 1.
		/// </summary>
		private IList<ModeInBswModuleDescriptionInstanceRef> modeIrefs = new System.Collections.Generic.List<ModeInBswModuleDescriptionInstanceRef>();
		
		/// <summary>
		/// Cached by the Activation getter, so every caller shares one descriptor instance.
		/// </summary>
		private IPrimitiveDescriptor<ModeActivationKindEnum> activationDescriptor;
		
		private ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> modeIrefsDescriptor;
		
		/// <summary>
		/// Number of persistent fields managed by BswEvent and its ancestors; adding it to a local
		/// slot gives the absolute field number the state manager uses.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Called by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
		/// overloads, leaving the fields at their initializers.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected BswModeSwitchEvent() {
		}
		
		/// <summary>
		/// The name is produced by ElementNameHelper from the owner and the DefaultName text.
		/// </summary>
		public BswModeSwitchEvent(BaseElement owner) 
		                : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
		}
		
		private static string DefaultName{
			get{
				return "BswModeSwitchEvent";
			}
		}
		
		public BswModeSwitchEvent(string name, BaseElement owner) 
		                : base(name, owner) {
		}
		
		/// <summary>
		/// Used by CreateElementForCopy; source, new owner and copy protocol are all passed on to
		/// BswEvent's copy constructor.
		/// </summary>
		protected BswModeSwitchEvent(BswModeSwitchEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
		                : base(source, newOwner, copyProtocol) {
		}
		
		[UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<ModeActivationKindEnum> Activation
		{
			get {
				// Built on first access and reused afterwards.
				if ((this.activationDescriptor == null)) {
					PrimitiveDescriptor<ModeActivationKindEnum>.Checks checks = new PrimitiveDescriptor<ModeActivationKindEnum>.Checks();
					PrimitiveDescriptor<ModeActivationKindEnum> localactivationDescriptor = 
						new PrimitiveDescriptor<ModeActivationKindEnum>("Activation", this, ((BaseElement owner) => {
								return OpenAccessEnhancedGetactivation((BswModeSwitchEvent)(owner));
							}), ((BaseElement owner, ModeActivationKindEnum value) => {
								OpenAccessEnhancedSetactivation((BswModeSwitchEvent)(owner), value);
							}), checks, true, true);
					this.activationDescriptor = localactivationDescriptor;
				}
				return this.activationDescriptor;
			}
		}

		/// <summary>
		/// This method is called by the OpenAccess runtime for getting the 'activation' field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static ModeActivationKindEnum OpenAccessEnhancedGetactivation(BswModeSwitchEvent owner) {
			// The state manager is consulted only when the flags are positive and a manager
			// exists. If the slot is not yet loaded, the manager supplies the value and receives
			// the in-memory value as its fallback. For example, if BswEvent manages 5 fields, this
			// reads absolute index 5.
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null)) {
					int index = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((sm.IsLoaded(owner, index) == false)) {
						return ((ModeActivationKindEnum)(sm.GetField<int>(owner, index, ((int)(owner.activation)))));
					}
				}
			}
			return owner.activation;
		}
		
		/// <summary>
		/// This method is called by the OpenAccess runtime for setting the 'activation' field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetactivation(BswModeSwitchEvent owner, ModeActivationKindEnum value) {
			// When a manager is attached, it receives both the old and the new value, and the
			// direct assignment below is skipped.
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null)) {
					sm.SetField<int>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.activation)), ((int)(value)));
					return;
				}
			}
			owner.activation = value;
		}
		
		public ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> ModeIrefs
		{
			get {
				// Built once and cached; AddNew on this descriptor calls the factory lambda, which
				// creates a ModeInBswModuleDescriptionInstanceRef owned by this event.
				if ((this.modeIrefsDescriptor == null)) {
					CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>.Checks checks = new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>.Checks();
					CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef> localmodeIrefsDescriptor = 
						new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>("ModeIrefs", this, ((BaseElement owner) => {
								return OpenAccessEnhancedGetmodeIrefs((BswModeSwitchEvent)(owner));
							}), ((BaseElement owner) => {
								return new ModeInBswModuleDescriptionInstanceRef(owner);
							}), checks, true, null, ((byte)(1)), ((byte)(2)));
					this.modeIrefsDescriptor = localmodeIrefsDescriptor;
				}
				return this.modeIrefsDescriptor;
			}
		}
		
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
			return new BswModeSwitchEvent(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
			// The base reads its own elements first, so the reader sits on whatever follows them;
			// ACTIVATION must precede MODE-IREFS, matching WriteToXml.
			base.ReadFromXml(reader, header);
			ARObject tmp0;
			// Reset first so that an absent ACTIVATION element leaves the default rather than a
			// value left from earlier state.
			this.Activation.Set(default(ModeActivationKindEnum));
			// IsStartElement tests only the current element; if it is something else, nothing is
			// consumed and parsing moves on to MODE-IREFS.
			if ((reader.IsStartElement("ACTIVATION", reader.NamespaceURI) == false)) {
			}
			else {
				// An element with content or attributes is read as text, and
				// ReadElementContentAsString moves past its end tag. A self-closing element
				// without attributes is skipped instead.
				if (((reader.IsEmptyElement == false) 
							|| (reader.HasAttributes == true))) {
					string content = reader.ReadElementContentAsString();
					if ((content == "ON-ENTRY")) {
						OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.OnEntry);
					}
					else {
						if ((content == "ON-EXIT")) {
							OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.OnExit);
						}
						else {
							if ((content == "ON-TRANSITION")) {
								OpenAccessEnhancedSetactivation(this, ModeActivationKindEnum.OnTransition);
							}
							else {
								// Matching is exact and case-sensitive, so text such as "on-entry"
								// or an unknown keyword falls back to the default value.
								this.Activation.Set(default(ModeActivationKindEnum));
							}
						}
					}
				}
				else {
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Cleared so that reading into an existing element replaces its entries instead of
			// appending to them.
			this.ModeIrefs.Clear();
			if ((reader.IsStartElement("MODE-IREFS", reader.NamespaceURI) == false)) {
			}
			else {
				if (((reader.IsEmptyElement == true) 
							&& (reader.HasAttributes == false))) {
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else {
					// Steps inside the container; MoveToContent then positions on the first
					// content node so the loop test sees the first child or the end tag.
					reader.Read();
					reader.MoveToContent();
					// Each child before the container's end tag becomes one new list entry, which
					// reads its own content from the reader.
					while ((reader.NodeType != XmlNodeType.EndElement)) {
						tmp0 = ((ARObject)(this.ModeIrefs.AddNew()));
						tmp0.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					// Leaves the MODE-IREFS container after its end tag is reached.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}
		
		public override void WriteToXml(XmlWriter writer) {
			base.WriteToXml(writer);
			// An activation value other than the three named kinds writes no ACTIVATION element,
			// and reading that XML back yields the default value.
			if ((OpenAccessEnhancedGetactivation(this) == ModeActivationKindEnum.OnEntry)) {
				writer.WriteElementString("ACTIVATION", "ON-ENTRY");
			}
			else {
				if ((OpenAccessEnhancedGetactivation(this) == ModeActivationKindEnum.OnExit)) {
					writer.WriteElementString("ACTIVATION", "ON-EXIT");
				}
				else {
					if ((OpenAccessEnhancedGetactivation(this) == ModeActivationKindEnum.OnTransition)) {
						writer.WriteElementString("ACTIVATION", "ON-TRANSITION");
					}
				}
			}
			// An empty list writes no MODE-IREFS element at all; ReadFromXml turns that absence
			// back into an empty list through its Clear call.
			if ((this.ModeIrefs.Count > 0)) {
				writer.WriteStartElement("MODE-IREFS");
				foreach (ModeInBswModuleDescriptionInstanceRef element in this.ModeIrefs) {
					// Each entry is wrapped in its own MODE-IREF element, and the entry writes
					// only its inner content.
					writer.WriteStartElement("MODE-IREF");
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<ModeInBswModuleDescriptionInstanceRef> OpenAccessEnhancedGetmodeIrefs(BswModeSwitchEvent owner) {
			// Unlike the activation getter, this checks only for an attached manager, not the
			// flags; an unloaded slot is fetched from the manager with the in-memory list as
			// fallback.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				int index = (1 + OpenAccessEnhancedInheritedFieldCount);
				if ((sm.IsLoaded(owner, index) == false)) {
					return ((IList<ModeInBswModuleDescriptionInstanceRef>)(sm.GetObjectField(owner, index, owner.modeIrefs)));
				}
			}
			return owner.modeIrefs;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmodeIrefs(BswModeSwitchEvent owner, IList<ModeInBswModuleDescriptionInstanceRef> value) {
			// With a manager attached, the field is not assigned here; the manager is given the
			// old and new lists instead.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if ((sm != null)) {
				sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.modeIrefs, value);
			}
			else {
				owner.modeIrefs = value;
			}
		}
		
		/// <summary>
		/// This method is called by the OpenAccess runtime for replacing a field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// fieldNumber is absolute. For example, with 5 inherited fields, field 6 gives index 1
			// and replaces modeIrefs. Indexes other than 0 and 1 fall through to BswEvent.
			int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
			switch (index) {
				case 0:
					this.activation = ((ModeActivationKindEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
					return;
				case 1:
					this.modeIrefs = ((IList<ModeInBswModuleDescriptionInstanceRef>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					return;
			}
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}
		
		/// <summary>
		/// This method is called by the OpenAccess runtime for retrieving a field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			// Same local-index mapping as OpenAccessEnhancedReplaceField; the current field value
			// is handed to the state manager, and any other index is passed to BswEvent.
			int index = (fieldNumber - OpenAccessEnhancedInheritedFieldCount);
			switch (index) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.activation)));
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeIrefs);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the class.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new BswModeSwitchEvent();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static BswModeSwitchEvent() {
			// The slot count and the order of the infos entries must match local indices 0 and 1
			// used by the accessors and both switch statements.
			OpenAccessEnhancedSlotCount = 2;
			// Taken from BswEvent so this class's fields are numbered directly after the inherited
			// ones.
			OpenAccessEnhancedInheritedFieldCount = BswEvent.OpenAccessEnhancedGetManagedFieldCount();
			RegistryFieldInfo[] infos = new RegistryFieldInfo[2];
			// Fields are found by their name strings through reflection, so renaming activation or
			// modeIrefs without updating these strings makes GetField return null.
			infos[0] = new RegistryFieldInfo(((FieldInfo)(typeof(BswModeSwitchEvent).GetField("activation", (BindingFlags.Instance | BindingFlags.NonPublic)))), false, true, false, "Activation");
			infos[1] = new RegistryFieldInfo(((FieldInfo)(typeof(BswModeSwitchEvent).GetField("modeIrefs", (BindingFlags.Instance | BindingFlags.NonPublic)))), false, false, false, "ModeIrefs");
			Type baseType = typeof(BswEvent);
			Type type = null;
			PersistentClassesRegistry.RegisterType(typeof(BswModeSwitchEvent), type, infos, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			// Subclasses number their own fields from this total. For example, 5 inherited fields
			// give 7 here.
			return (2 + OpenAccessEnhancedInheritedFieldCount);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
			// Created through the parameterless constructor, then bound to the given state manager
			// before the flags are refreshed, so later accessor calls can consult that manager.
			BswModeSwitchEvent result = new BswModeSwitchEvent();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
			BswModeSwitchEvent result = new BswModeSwitchEvent();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			// This class adds no copying of its own; the clone is exactly what BswEvent's
			// memberwise clone produces.
			BswModeSwitchEvent result = ((BswModeSwitchEvent)(base.OpenAccessEnhancedMemberwiseClone()));
			return result;
		}
	}
}
