/*
 * Maps an XML element with five optional children (ACK-REQUEST, ENHANCED-MODE-API,
 * PROVIDED-MODE-GROUP-REF, QUEUE-LENGTH, VARIATION-POINT) onto five Telerik OpenAccess persistent
 * fields. Ordinary reads and writes go through static get/set helpers that consult the object's
 * state manager when one is attached, so unloaded values are fetched and writes are routed through
 * it. Public descriptor properties wrap those helpers in delegates, and ReadFromXml works through
 * the descriptors. WriteToXml calls the helpers directly. The static constructor registers the
 * fields with the persistence registry, and the provide/replace overrides map the registry's field
 * numbers back to the same five fields.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.RT;
	
	/// <summary>
	///  <i>XSD documentation: complexType BswModeSenderPolicy.</i>
	/// </summary>
	[PersistentAttribute()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(0x00000065, 0x000003e8, 0x0000007a)]
	public class BswModeSenderPolicy : ARObject, IBswModeSenderPolicy
	{
		#region Persistent fields
		
		/// <summary>
		/// Slot 0 of the fields this class adds. Read and write it through
		/// OpenAccessEnhancedGetackRequest/SetackRequest so that an attached state manager sees the
		/// access.
		/// </summary>
		private BswModeSwitchAckRequest ackRequest;
		
		#endregion
		#region Non-persistent fields
		
		/// <summary>
		/// Each descriptor is built on first access of its property and cached here. None of them
		/// is in the field list the static constructor registers.
		/// </summary>
		private ICreateablePropertyDescriptor<IBswModeSwitchAckRequest> ackRequestDescriptor;
		
		/// <summary>
		/// Slot 1. Null means the ENHANCED-MODE-API element is absent, and WriteToXml then omits
		/// it.
		/// </summary>
		private Nullable<bool> enhancedModeApi;
		private IPrimitiveDescriptor<Nullable<bool>> enhancedModeApiDescriptor;
		
		/// <summary>
		/// Slot 2. It holds the reference together with its export information, whose path
		/// WriteToXml checks before emitting anything.
		/// </summary>
		private ObjectReference providedModeGroupRef;
		private IORPropertyDescriptor<IModeDeclarationGroupPrototype> providedModeGroupRefDescriptor;
		
		/// <summary>
		/// Slot 3. Null means QUEUE-LENGTH is absent.
		/// </summary>
		private Nullable<uint> queueLength;
		private IPrimitiveDescriptor<Nullable<uint>> queueLengthDescriptor;
		
		/// <summary>
		/// Slot 4, the last one. Slot numbers must stay in step with the static constructor's field
		/// list and the provide/replace switches.
		/// </summary>
		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		#endregion
		#region Constructors and destructors
		
		/// <summary>
		/// Parameterless constructor for the persistence layer. OpenAccessEnhancedNewInstance and
		/// OpenAccessEnhancedCreateInstance create empty instances through it.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected BswModeSenderPolicy()
		{
		}
		
		/// <summary>
		/// Creates an element attached to the given owner. All five members start as null.
		/// </summary>
		public BswModeSenderPolicy(BaseElement owner)
			: base(owner)
		{
		}
		
		/// <summary>
		/// Copy constructor reached through CreateElementForCopy. It hands all work to the base
		/// class and sets none of this class's fields itself.
		/// </summary>
		protected BswModeSenderPolicy(BswModeSenderPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		
		#endregion
		#region New methods: CreateElementForCopy
		
		/// <summary>
		/// Produces the copy under newOwner through the protected copy constructor, so the copy
		/// keeps the runtime type BswModeSenderPolicy.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswModeSenderPolicy(this, newOwner, copyProtocol);
		}
		
		#endregion
		#region Overridden methods: ReadFromXml / WriteToXml
		
		/// <summary>
		/// Runs after the base class has consumed its own content, then checks the children in the
		/// fixed order ACK-REQUEST, ENHANCED-MODE-API, PROVIDED-MODE-GROUP-REF, QUEUE-LENGTH,
		/// VARIATION-POINT. Each check looks only at the current element, so an element out of this
		/// order is not matched. Every member is reset when its element is missing, so reading into
		/// an existing object keeps no earlier values.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			
			ARObject arObj;
			if (reader.IsStartElement("ACK-REQUEST", reader.NamespaceURI))
			{
				// setter with IPropertyDescriptor for explicit entityrefaggrtype
				arObj = (ARObject)this.AckRequest.Value;
				// Reuses an existing request if there is one. Otherwise SetNew creates one through
				// the descriptor's factory delegate and stores it, so the nested read fills it in
				// place.
				if (arObj == null)
				{
					arObj = (ARObject)this.AckRequest.SetNew();
				}
				arObj.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.AckRequest.Value != null)
			{
				// The element is absent, so any previously held request is dropped.
				this.AckRequest.Clear();
			}
			
			// Reset first so that a missing or empty element leaves the value null.
			this.EnhancedModeApi.Set(null);
			if (reader.IsStartElement("ENHANCED-MODE-API", reader.NamespaceURI))
			{
				// simple member 'enhancedModeApi', convention for single: 'enhancedModeApi' --> 'ENHANCED-MODE-API'
				// Base Primitive
				if ((!reader.IsEmptyElement) || reader.HasAttributes)
				{
					// Parsed with XmlReader's boolean conversion, which accepts the XML Schema
					// literals true, false, 1 and 0 and throws on other text.
					this.EnhancedModeApi.Set(reader.ReadElementContentAsBoolean());
				}
				else
				{
					// An empty element without attributes carries no value. It is skipped and the
					// member stays null.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			// Cleared before reading so a missing PROVIDED-MODE-GROUP-REF does not keep an old
			// reference.
			this.ProvidedModeGroupRef.Clear();
			if (reader.IsStartElement("PROVIDED-MODE-GROUP-REF", reader.NamespaceURI))
			{
				// ObjectReference
				// single reference simple property 'providedModeGroupRef' --> 'PROVIDED-MODE-GROUP-REF'
				string dest;
				string context;
				// The helper returns the reference content and reports dest and context through
				// out parameters. All three are stored together in the reference.
				this.ProvidedModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dest, out context), dest, context);
			}
			
			// Same reset-then-read pattern as ENHANCED-MODE-API.
			this.QueueLength.Set(null);
			if (reader.IsStartElement("QUEUE-LENGTH", reader.NamespaceURI))
			{
				// simple member 'queueLength', convention for single: 'queueLength' --> 'QUEUE-LENGTH'
				// Base Primitive
				if ((!reader.IsEmptyElement) || reader.HasAttributes)
				{
					this.QueueLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			// Handled like ACK-REQUEST: an existing VariationPoint is reused, a new one is created
			// through the descriptor factory, and a missing element clears it.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				// setter with IPropertyDescriptor for explicit entityrefaggrtype
				arObj = (ARObject)this.VariationPoint.Value;
				if (arObj == null)
				{
					arObj = (ARObject)this.VariationPoint.SetNew();
				}
				arObj.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}
		}
		
		/// <summary>
		/// Writes the members in the same order ReadFromXml expects, so the output can be read
		/// back. Null members are omitted. It reads through the static get helpers, which go to the
		/// state manager when a field is not loaded.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			
			if (OpenAccessEnhancedGetackRequest(this) != null)
			{
				writer.WriteStartElement("ACK-REQUEST");
				OpenAccessEnhancedGetackRequest(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if (OpenAccessEnhancedGetenhancedModeApi(this) != null)
			{
				// Writes lowercase true/false, the XML Schema boolean literals, rather than
				// bool.ToString, which yields True/False.
				writer.WriteElementString("ENHANCED-MODE-API", OpenAccessEnhancedGetenhancedModeApi(this).Value ? "true" : "false");
			}
			if (OpenAccessEnhancedGetprovidedModeGroupRef(this) != null)
			{
				ObjectReferenceState refState = OpenAccessEnhancedGetprovidedModeGroupRef(this).ReferenceState;
				ARPathExportInformation exportInfo = refState.ExportInformation;
				// A reference whose export path is null or empty is not written, even when the
				// reference object itself is set. Only references with a path appear in the
				// output.
				if (!string.IsNullOrEmpty(exportInfo.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetprovidedModeGroupRef(this), "PROVIDED-MODE-GROUP-REF");
				}
			}
			if (OpenAccessEnhancedGetqueueLength(this) != null)
			{
				uint queueLengthValue = OpenAccessEnhancedGetqueueLength(this).Value;
				// Invariant culture keeps the output free of culture-specific formatting. A queue
				// length of 3 is written as 3.
				writer.WriteElementString("QUEUE-LENGTH", queueLengthValue.ToString(NumberFormatInfo.InvariantInfo));
			}
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				// The nested variation point writes its own content between these start and end
				// tags.
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		#endregion
		#region Additional methods: ACK-REQUEST
		
		///<summary>Gets or sets the element &lt;ACK-REQUEST&gt;. (from XSD documentation: element BswModeSenderPolicy.ackRequest)<br />
		///Documentation from XSD: The requirements on mode switch acknowledgment per mode user.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static BswModeSwitchAckRequest OpenAccessEnhancedGetackRequest(BswModeSenderPolicy owner)
		{
			// When a state manager is attached and reports slot 0 as not loaded, the value is
			// fetched through it, passing the current field value along. Otherwise the field is
			// returned directly, as for an instance with no state manager.
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// The absolute field number is the slot plus the fields managed by ARObject. If
				// ARObject reported 8, this field would be number 8.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (BswModeSwitchAckRequest)stateManager.GetObjectField(owner, fieldNo, owner.ackRequest);
				}
			}
			return owner.ackRequest;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetackRequest(BswModeSenderPolicy owner, BswModeSwitchAckRequest value)
		{
			// With a state manager, the assignment goes through SetObjectField, which receives
			// both the old and the new value. Only without one is the field assigned directly.
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.ackRequest, value);
			}
			else
			{
				owner.ackRequest = value;
			}
		}
		
		/// <summary>Gets the descriptor for the associated members.</summary>
		[UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<IBswModeSwitchAckRequest> AckRequest
		{
			get
			{
				// Built once per instance and cached. The getter and setter delegates route
				// through the static helpers, and the third delegate is the factory that SetNew
				// uses.
				if (this.ackRequestDescriptor == null)
				{
					CreateablePropertyDescriptor<IBswModeSwitchAckRequest , BswModeSwitchAckRequest>.Checks checks = new CreateablePropertyDescriptor<IBswModeSwitchAckRequest , BswModeSwitchAckRequest>.Checks();
					CreateablePropertyDescriptor<IBswModeSwitchAckRequest , BswModeSwitchAckRequest> descriptor = new CreateablePropertyDescriptor<IBswModeSwitchAckRequest , BswModeSwitchAckRequest>("AckRequest", this, delegate(BaseElement owner)
						{
							return OpenAccessEnhancedGetackRequest((BswModeSenderPolicy)owner);
						}, delegate(BaseElement owner, BswModeSwitchAckRequest value)
						{
							OpenAccessEnhancedSetackRequest((BswModeSenderPolicy)owner, value);
						}, delegate(BaseElement owner)
						{
							// Factory: a new request owned by the element passed in.
							return new BswModeSwitchAckRequest(owner);
						}, true, checks, false);
					this.ackRequestDescriptor = descriptor;
				}
				return this.ackRequestDescriptor;
			}
		}
		
		
		#endregion
		#region Additional methods: ENHANCED-MODE-API
		
		///<summary>Gets or sets the element &lt;ENHANCED-MODE-API&gt;. (from XSD documentation: element BswModeSenderPolicy.enhancedModeApi)<br />
		///Documentation from XSD: This parameter defines the generation scope of the generated Rte API.  true: Only enhancedyy mode Rte-APIs are created. false: Only standard Rte-APIs are created.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGetenhancedModeApi(BswModeSenderPolicy owner)
		{
			// Nullable fields consult the state manager only when the OpenAccess flags are
			// positive. With flags at 0, the field is read directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 1, offset by the inherited count.
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
					{
						return stateManager.GetNullableField<bool>(owner, fieldNo, owner.enhancedModeApi);
					}
				}
			}
			return owner.enhancedModeApi;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetenhancedModeApi(BswModeSenderPolicy owner, Nullable<bool> value)
		{
			// When flags are nonzero and a state manager exists, the write goes through
			// SetNullableField and the method returns early. Otherwise it falls through to a
			// direct assignment.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<bool>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.enhancedModeApi, value);
					return;
				}
			}
			owner.enhancedModeApi = value;
		}
		
		/// <summary>Gets the descriptor for the associated members.</summary>
		[UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<Nullable<bool>> EnhancedModeApi
		{
			get
			{
				// Cached like AckRequest, but a PrimitiveDescriptor takes no factory because the
				// value is a plain nullable bool.
				if (this.enhancedModeApiDescriptor == null)
				{
					PrimitiveDescriptor<Nullable<bool>>.Checks checks = new PrimitiveDescriptor<Nullable<bool>>.Checks();
					PrimitiveDescriptor<Nullable<bool>> descriptor = new PrimitiveDescriptor<Nullable<bool>>("EnhancedModeApi", this, delegate(BaseElement owner)
						{
							return OpenAccessEnhancedGetenhancedModeApi((BswModeSenderPolicy)owner);
						}, delegate(BaseElement owner, Nullable<bool> value)
						{
							OpenAccessEnhancedSetenhancedModeApi((BswModeSenderPolicy)owner, value);
						}, true, checks, false);
					this.enhancedModeApiDescriptor = descriptor;
				}
				return this.enhancedModeApiDescriptor;
			}
		}
		
		
		#endregion
		#region Additional methods: PROVIDED-MODE-GROUP-REF
		
		///<summary>Gets or sets the element &lt;PROVIDED-MODE-GROUP-REF&gt;. (from XSD documentation: element BswModeSenderPolicy.providedModeGroupRef)<br />
		///Documentation from XSD: This reference identifies the ModeDeclarationGroupPrototype, that is used for the  declaration of the BswModuleEntity's provided Mode Switch Interfaces in the Port with this policy.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetprovidedModeGroupRef(BswModeSenderPolicy owner)
		{
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 2, offset by the inherited count.
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (ObjectReference)stateManager.GetObjectField(owner, fieldNo, owner.providedModeGroupRef);
				}
			}
			return owner.providedModeGroupRef;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprovidedModeGroupRef(BswModeSenderPolicy owner, ObjectReference value)
		{
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.providedModeGroupRef, value);
			}
			else
			{
				owner.providedModeGroupRef = value;
			}
		}
		
		/// <summary>Gets the descriptor for the associated members.</summary>
		[UncheckedGetterAttribute()]
		public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ProvidedModeGroupRef
		{
			get
			{
				// This descriptor passes ObjectReference values to and from the helpers while
				// typing the target as IModeDeclarationGroupPrototype.
				if (this.providedModeGroupRefDescriptor == null)
				{
					ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
					ORPropertyDescriptor<IModeDeclarationGroupPrototype> descriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ProvidedModeGroupRef", this, delegate(BaseElement owner)
						{
							return OpenAccessEnhancedGetprovidedModeGroupRef((BswModeSenderPolicy)owner);
						}, delegate(BaseElement owner, ObjectReference value)
						{
							OpenAccessEnhancedSetprovidedModeGroupRef((BswModeSenderPolicy)owner, value);
						}, true, checks, true);
					this.providedModeGroupRefDescriptor = descriptor;
				}
				return this.providedModeGroupRefDescriptor;
			}
		}
		
		
		#endregion
		#region Additional methods: QUEUE-LENGTH
		
		///<summary>Gets or sets the element &lt;QUEUE-LENGTH&gt;. (from XSD documentation: element BswModeSenderPolicy.queueLength)<br />
		///Documentation from XSD: This specifies how many mode requests can be queued at the same time. Sync/NonQueued =&gt; QueueLength = 1 or not existing --&gt; even if an optional QueueLength is defined an InvalidationPolicy &gt;Sync &lt; is allowed because Standard specifies that this combination is reasonable in this case, means semantically identical to Async/NonQueued. Sync/Queued  =&gt; QueueLength &gt; 1 or not existing Async/NonQueued =&gt; QueueLength = 1. Async/Queued  =&gt; QueueLength &gt; 1.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<uint> OpenAccessEnhancedGetqueueLength(BswModeSenderPolicy owner)
		{
			// Same flag-gated lookup as the enhanced-mode helper, at slot 3.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.IsLoaded(owner, fieldNo))
					{
						return stateManager.GetNullableField<uint>(owner, fieldNo, owner.queueLength);
					}
				}
			}
			return owner.queueLength;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetqueueLength(BswModeSenderPolicy owner, Nullable<uint> value)
		{
			// Same flag-gated write as the enhanced-mode setter, at slot 3.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.SetNullableField<uint>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.queueLength, value);
					return;
				}
			}
			owner.queueLength = value;
		}
		
		/// <summary>Gets the descriptor for the associated members.</summary>
		[UncheckedGetterAttribute()]
		public IPrimitiveDescriptor<Nullable<uint>> QueueLength
		{
			get
			{
				// Cached descriptor over the nullable uint. Null stands for an absent
				// QUEUE-LENGTH.
				if (this.queueLengthDescriptor == null)
				{
					PrimitiveDescriptor<Nullable<uint>>.Checks checks = new PrimitiveDescriptor<Nullable<uint>>.Checks();
					PrimitiveDescriptor<Nullable<uint>> descriptor = new PrimitiveDescriptor<Nullable<uint>>("QueueLength", this, delegate(BaseElement owner)
						{
							return OpenAccessEnhancedGetqueueLength((BswModeSenderPolicy)owner);
						}, delegate(BaseElement owner, Nullable<uint> value)
						{
							OpenAccessEnhancedSetqueueLength((BswModeSenderPolicy)owner, value);
						}, true, checks, true);
					this.queueLengthDescriptor = descriptor;
				}
				return this.queueLengthDescriptor;
			}
		}
		
		
		#endregion
		#region Additional methods: VARIATION-POINT
		
		///<summary>Gets or sets the element &lt;VARIATION-POINT&gt;. (from XSD documentation: element BswModeSenderPolicy.variationPoint)<br />
		///Documentation from XSD: The variation points cannot be applied to BsdModeSenderPolicy, because older AUTOSAR versions did not support it (backward compatibility).  However, the feature model can be used to configure activation of a ModeSenderPoint related to ModeDeclarationGroupPrototype.  @see PortInterfaceMapping.isActive.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswModeSenderPolicy owner)
		{
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 4, the highest. OpenAccessEnhancedSlotCount is 5 to cover slots 0 through
				// 4.
				int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, fieldNo))
				{
					return (VariationPoint)stateManager.GetObjectField(owner, fieldNo, owner.variationPoint);
				}
			}
			return owner.variationPoint;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(BswModeSenderPolicy owner, VariationPoint value)
		{
			dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		
		/// <summary>Gets the descriptor for the associated members.</summary>
		[UncheckedGetterAttribute()]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				// Cached like AckRequest, with a factory that creates a VariationPoint owned by
				// the given element.
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint , VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint , VariationPoint>.Checks();
					CreateablePropertyDescriptor<IVariationPoint , VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint , VariationPoint>("VariationPoint", this, delegate(BaseElement owner)
						{
							return OpenAccessEnhancedGetvariationPoint((BswModeSenderPolicy)owner);
						}, delegate(BaseElement owner, VariationPoint value)
						{
							OpenAccessEnhancedSetvariationPoint((BswModeSenderPolicy)owner, value);
						}, delegate(BaseElement owner)
						{
							return new VariationPoint(owner);
						}, true, checks, false);
					this.variationPointDescriptor = descriptor;
				}
				return this.variationPointDescriptor;
			}
		}
		
		
		#endregion
		#region OpenAccess
		#region Field management and constructor
		
		/// <summary>
		/// Number of fields this class adds: 5, one per slot.
		/// </summary>
		static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Number of fields managed by ARObject, the offset added to every slot index.
		/// </summary>
		static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		// Metadata registration
		[EditorBrowsable(EditorBrowsableState.Never)]
		static BswModeSenderPolicy()
		{
			OpenAccessEnhancedSlotCount = 5;
			// Taken from ARObject so the field numbers of the two classes don't overlap. A derived
			// class offsets its own fields by OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// The array index of each entry equals the slot number used by the helpers and the
			// switches. The names looked up by reflection must match the private field names
			// exactly, since GetField returns null for a name that does not exist.
			PersistentClassesRegistry.RegistryFieldInfo[] fieldList = new PersistentClassesRegistry.RegistryFieldInfo[5];
			fieldList[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSenderPolicy).GetField("ackRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "AckRequest");
			fieldList[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSenderPolicy).GetField("enhancedModeApi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EnhancedModeApi");
			fieldList[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSenderPolicy).GetField("providedModeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedModeGroupRef");
			fieldList[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSenderPolicy).GetField("queueLength", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "QueueLength");
			fieldList[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSenderPolicy).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
			Type persistentBaseType = typeof(ARObject);
			Type persistentInterfaceType = null;
			// Registers the type with ARObject as its persistent base, no interface type, and
			// OpenAccessEnhancedCreateInstance as its factory.
			PersistentClassesRegistry.RegisterType(typeof(BswModeSenderPolicy), persistentInterfaceType, fieldList, persistentBaseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class: 5 plus the inherited count, for example 13 if
			// ARObject manages 8.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(dataobjects.StateManager stateManager, IObjectId id)
		{
			// Creates an empty instance through the ORM constructor, then attaches the given state
			// manager and refreshes its flags.
			BswModeSenderPolicy instance = new BswModeSenderPolicy();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(dataobjects.StateManager stateManager)
		{
			BswModeSenderPolicy instance = new BswModeSenderPolicy();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Converts the absolute field number to this class's slot. Numbers below the inherited
			// count give a negative slot and fall to the base class. With an inherited count of 8,
			// field 11 becomes slot 3 and supplies queueLength.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ackRequest);
				break;
			case 1:
				OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.enhancedModeApi);
				break;
			case 2:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.providedModeGroupRef);
				break;
			case 3:
				OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.queueLength);
				break;
			case 4:
				OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
				break;
			default:
				// Fields owned by ARObject or its bases.
				base.OpenAccessEnhancedProvideField(fieldNumber);
				break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Inverse of OpenAccessEnhancedProvideField: the state manager supplies the value for
			// the slot, and it is stored straight into the field, bypassing the set helpers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				this.ackRequest = (BswModeSwitchAckRequest)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 1:
				this.enhancedModeApi = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
				break;
			case 2:
				this.providedModeGroupRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			case 3:
				this.queueLength = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
				break;
			case 4:
				this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				break;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory handed to the registry in the static constructor.
			return new BswModeSenderPolicy();
		}
		#endregion
		#region Overriden base methods
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone. No field of this class is copied or reset here.
			BswModeSenderPolicy clone = (BswModeSenderPolicy)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		
		#endregion
		#endregion
	}
}
