/*
 * Keeps one AUTOSAR basic-software internal triggering point: a named element with an optional
 * implementation policy and an optional variation point, both stored by the Telerik OpenAccess
 * persistence layer. Callers use two lazily built property descriptors, and these route every read
 * and write through static get/set helpers. When a state manager is attached, the helpers go
 * through it, so the field can be loaded on demand and changes can be tracked. When no state
 * manager is attached, the helpers use the plain fields. ReadFromXml and WriteToXml map the same
 * two values to and from SW-IMPL-POLICY and VARIATION-POINT elements, after the base class has
 * handled its own content. A static constructor registers the two fields with the persistence
 * registry, numbered after the fields that Identifiable already manages.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.NameValidationHelper;
	using torneTec.SystemDesk.Entities.EntityFoundation.Visitor;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.EntityFoundation.Query;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;
	using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	

	/// <summary>
	///  Description: This is the implementation policy of the internal triggering point.   This policy is only inherited by the enclosed internal triggering points if there is no other policy specified there (also triggered events). If no implementation policy is given, the implementation policy should be taken from the software component itself (port. data element, operation or SWC component). 
	/// </summary>
	
	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 109)]
	public class BswInternalTriggeringPoint : Identifiable, IBswInternalTriggeringPoint
	{
		  /// <summary>
		  /// Raw storage for the policy, persisted as an int. Go through
		  /// OpenAccessEnhancedGetswImplPolicy and OpenAccessEnhancedSetswImplPolicy rather than
		  /// touching it directly, so that loading and change tracking still happen.
		  /// </summary>
		  private torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum swImplPolicy; 
		  /// <summary>
		  /// Cache for the SwImplPolicy descriptor, filled on the first read of the property and
		  /// reused afterwards.
		  /// </summary>
		  private IPrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> swImplPolicyDescriptor; 
		  private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint; 
		  /// <summary>
		  /// Cache for the VariationPoint descriptor, built on first access like the policy
		  /// descriptor.
		  /// </summary>
		  private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor; 
		

		[System.Obsolete("Only ORM purposes")]
		protected BswInternalTriggeringPoint() {} 
		
		/// <summary>
		/// Derives the element name from the owner and the default name
		/// "BswInternalTriggeringPoint" through ElementNameHelper, then chains to the named
		/// constructor.
		/// </summary>
		public BswInternalTriggeringPoint(BaseElement owner)
		  : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) 
		{}

		private static string DefaultName
		{
			get
			{
				return "BswInternalTriggeringPoint";
			}
		}
		
		public  BswInternalTriggeringPoint(string name, BaseElement owner) : 
				base(name, owner) 
		{
		}

		/// <summary>
		/// Used by CreateElementForCopy, which passes the new owner and the copy protocol on to the
		/// base copy logic.
		/// </summary>
		protected BswInternalTriggeringPoint(BswInternalTriggeringPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol) 
		{
		}
		
		[UncheckedGetter()]
		public IPrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> SwImplPolicy 
		{	
			get 
			{	
				// Only the first access builds the descriptor. Later reads return the same
				// instance, so any state the descriptor holds is shared by all callers.
				if ((swImplPolicyDescriptor == null))	
				{	
					PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>.Checks checks = new PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>.Checks();
					// The getter and setter lambdas receive the owner and cast it back to this
					// class. All access through the descriptor therefore ends in the static
					// OpenAccessEnhanced helpers, and the state manager sees it.
					PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum> created = new PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum>("SwImplPolicy", this, owner => OpenAccessEnhancedGetswImplPolicy((BswInternalTriggeringPoint)owner), (owner, value) => 
						{	
							
							OpenAccessEnhancedSetswImplPolicy((BswInternalTriggeringPoint)owner, value);	
						}, 
						checks, checked_get: true, checked_set: false);	
					
					swImplPolicyDescriptor = created;	
				}	
				return swImplPolicyDescriptor;
			}
		}
				
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint 
		{	
			get 
			{	
				if ((variationPointDescriptor == null))	
				{	
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					// Besides get and set, this descriptor takes a factory lambda. SetNew uses it
					// to create a fresh VariationPoint whenever none exists yet.
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> created = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((BswInternalTriggeringPoint)owner), (owner, value) => 
						{	
							
							OpenAccessEnhancedSetvariationPoint((BswInternalTriggeringPoint)owner, (VariationPoint)value);	
						}, owner => 
						{	
							// The new VariationPoint is constructed with this triggering point as
							// its owner.
							return new VariationPoint((BaseElement)(BswInternalTriggeringPoint)owner);	
						}, 
						checks, checked_get: true, checked_set: false);	
					
					variationPointDescriptor = created;	
				}	
				return variationPointDescriptor;
			}
		}

		/// <summary>
		/// Returns a new element built by the protected copy constructor, attached to newOwner.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswInternalTriggeringPoint(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// The base reader runs first, because the policy and variation point elements follow
			// the inherited content in the XML.
			base.ReadFromXml(reader, header);
			
			// Resets the policy before looking for its element, so an element without
			// SW-IMPL-POLICY ends up as None rather than keeping an older value.
			SwImplPolicy.Set(SwImplPolicyEnum.None);
			if (reader.IsStartElement("SW-IMPL-POLICY", reader.NamespaceURI)) 
			{
				// An empty element with no attributes carries no value. The reader just moves past
				// it and the policy stays None.
				if (reader.IsEmptyElement && (!reader.HasAttributes))
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Maps the element text to the enum. For example, "MEASUREMENT-POINT" becomes
					// measurementPoint. The match is exact and case-sensitive.
					switch (reader.ReadElementContentAsString()) 
					{
						case "CONST":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.@const);
							break;
					
						case "FIXED":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.@fixed);
							break;
					
						case "MEASUREMENT-POINT":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.measurementPoint);
							break;
					
						case "QUEUED":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.queued);
							break;
					
						case "STANDARD":
							OpenAccessEnhancedSetswImplPolicy(this, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.standard);
							break;
					
						// Any text that is not one of the five known values leaves the policy as
						// None.
						default:
							SwImplPolicy.Set(SwImplPolicyEnum.None);
							break;
					}
				}
			}
				

			// Loading variationPoint...
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) 
			{
				// Reuses an existing VariationPoint if there is one. Otherwise it creates one
				// through the descriptor's factory, so its owner is set to this element.
				ARObject element2;
				element2 = (ARObject)VariationPoint.Value;
				if (element2 == null)
				{
					element2 = (ARObject)VariationPoint.SetNew();
				}
				element2.ReadFromXml(reader);
				// After the child has read its content, this moves the reader past the
				// VARIATION-POINT element so the next caller starts at the following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (VariationPoint.Value != null)
			{
				// If the XML has no VARIATION-POINT, an existing one is cleared, so the loaded
				// state matches the document.
				VariationPoint.Clear();
			}
		}
		
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// None and any value not listed write no element. ReadFromXml turns a missing element
			// back into None, so None survives a write and read in both directions.
			switch (OpenAccessEnhancedGetswImplPolicy(this)) 
			{
				case torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.@const:
					writer.WriteElementString("SW-IMPL-POLICY", "CONST");
					break;
			
				case torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.@fixed:
					writer.WriteElementString("SW-IMPL-POLICY", "FIXED");
					break;
			
				case torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.measurementPoint:
					writer.WriteElementString("SW-IMPL-POLICY", "MEASUREMENT-POINT");
					break;
			
				case torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.queued:
					writer.WriteElementString("SW-IMPL-POLICY", "QUEUED");
					break;
			
				case torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum.standard:
					writer.WriteElementString("SW-IMPL-POLICY", "STANDARD");
					break;
			}
			
			// Saving variationPoint...
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		

		[EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum OpenAccessEnhancedGetswImplPolicy(BswInternalTriggeringPoint owner)
        {
            // The state manager is consulted only when the persistence flags are positive and a
            // state manager is attached. In every other case the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {

                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Field numbers continue after those of Identifiable. If Identifiable manages
                    // N fields, the policy is field N and the variation point is field N+1.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // A field that is not yet loaded is fetched through the state manager. The
                    // current in-memory value is passed along with the request.
                    if (!stateManager.IsLoaded((PersistenceCapable)owner, fieldNumber))
                    {
                        return (torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum) stateManager.GetField<int>((PersistenceCapable)owner, fieldNumber, (int)owner.swImplPolicy);
                    }
                }
            }
            return owner.swImplPolicy;
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswImplPolicy(BswInternalTriggeringPoint owner, torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Passes both the old and the new value, so the state manager can record the
                    // change. In that case the plain field is not assigned here.
                    stateManager.SetField<int>((PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, (int)owner.swImplPolicy, (int)value);
                    return;
                }
            }
            owner.swImplPolicy = value;
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswInternalTriggeringPoint owner)
        {

            // Unlike the policy getter, this getter checks only for a state manager and does not
            // look at the flags.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded((PersistenceCapable)owner, fieldNumber))
                {
                    return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint) stateManager.GetObjectField((PersistenceCapable)owner, fieldNumber, (object)owner.variationPoint);
                }
            }
            return owner.variationPoint;
        }
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(BswInternalTriggeringPoint owner, VariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Uses the object-field call because the variation point is a reference rather
                // than an int. The number is 1 plus the inherited count, matching the registry
                // entry at index 1.
                stateManager.SetObjectField((PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, (object)owner.variationPoint, (object)value);
                return;
            }
            owner.variationPoint = value;
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Local numbers 0 and 1 belong to this class. Any other number belongs to a base class
            // and is passed up.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                {
                    this.swImplPolicy = (torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary.SwImplPolicyEnum) this.OpenAccessEnhancedStateManager.ReplacingField<int>((PersistenceCapable)this, fieldNumber);
                    return;
                }

				case 1: 
				{
					this.variationPoint = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable)this, fieldNumber);
					return;
				}

                // Numbers outside this class's two slots are handled by Identifiable or its bases.
                default:
                {
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
                }
            }

        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The mirror of OpenAccessEnhancedReplaceField: it hands the current raw value of the
            // requested field back to the state manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                {
                    OpenAccessEnhancedStateManager.ProvidedField<int>((PersistenceCapable)this, fieldNumber, (int)this.swImplPolicy);
					return;
                }

				case 1: 
				{
					OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable)this, fieldNumber, (object)this.variationPoint);
					return;
				}

                default:
                {
                    base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Registered as the factory in the static constructor. It uses the parameterless
            // constructor reserved for persistence.
            return new BswInternalTriggeringPoint();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static BswInternalTriggeringPoint()
        {
            OpenAccessEnhancedSlotCount = 2;
            // Must be computed before this class's field numbers are used, since every local
            // number is offset by it.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] array = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // The array order fixes the local field numbers: swImplPolicy is 0 and variationPoint
            // is 1. Reordering these entries would break the switch statements and the accessors.
            array[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswInternalTriggeringPoint).GetField("swImplPolicy", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "SwImplPolicy");
			array[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(BswInternalTriggeringPoint).GetField("variationPoint", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "VariationPoint");

            Type clazz = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
			Type tableClass = null;
            // Registers this type with its two fields, with Identifiable as its base type, a null
            // table class, and the factory used to create empty instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswInternalTriggeringPoint), tableClass, array, clazz, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Subclasses use this total to offset their own field numbers. With N inherited fields, it
        /// returns N+2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedInheritedFieldCount + 2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Attaches the state manager before refreshing the flags, so the new instance is under
            // persistence control before it is used.
            BswInternalTriggeringPoint newInstance = new BswInternalTriggeringPoint();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            BswInternalTriggeringPoint newInstance = new BswInternalTriggeringPoint();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No fields of this class are adjusted after the base clone, so the clone keeps
            // whatever the base memberwise copy produced.
            BswInternalTriggeringPoint instance = (BswInternalTriggeringPoint)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
        }
  
	}
}
#pragma warning restore 1591
