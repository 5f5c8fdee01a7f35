using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.ProtocolSupport.DocumentationInfo;

using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate
{
	#region EcucValueCollection

	///<summary>
	///<p>Element category: ARElement</p>
	///<p>Superordinated element categories:   ExchangeableElement,  INoTimingDescriptionElement,  IPackageableElement,  IWorkspaceElement</p>
	///<p>Base classes: <see cref="ARElement"/> </p>
	///</summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextIDAttribute( 101, 1000, 185 )]
	public class EcucValueCollection : ARElement, IEcucValueCollection,
		CollectionSubtypes.IElementRefs,
		EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
		DocumentationContextSubtypes.IIdentifiableRef,
		SdgContentsSubtypes.ISdxRef,
		XrefSubtypes.IReferrableRef,
		AliasNameAssignmentSubtypes.IIdentifiableRef,
		EcucReferenceValueSubtypes.IValueRef
	{


		#region Constructors

		///<summary>
		///ORM Only.
		///</summary>
		[Obsolete( "Only ORM purposes" )]
		protected EcucValueCollection()
		{
		}
		
		

		///<summary>
		/// Constructs a <c><see cref="EcucValueCollection"/></c> object and adds it to <c>owner</c>'s
		/// collection of attributes.
		/// <p>Does not allow <c>null</c> for owner. Always assing an owner.</p>
		///</summary>		
		public EcucValueCollection( BaseElement owner )
			: this( ElementNameHelper.CreateNewDefaultName( owner, DefaultName, null ), owner )
		{
		}
		
				
		
		/// <summary>
		/// DefaultName property.
		/// </summary>
		private static new string DefaultName
		{
			// Used as the base for the generated name when an element is created with only an
			// owner.
			get { return "EcucValueCollection"; }
		}

		/// <summary>
		/// Constructs a <c><see cref="EcucValueCollection"/></c> object with the given <paramref name="name"/>, which
		/// is added to <c>owner</c>'s collection of attributes.
		/// <p>Does not allow <c>null</c> for owner. Always assing an owner.</p>
		/// </summary>
		/// <param name="name">How element is to be named.</param>
		/// <param name="owner">Element owner.</param>
		public EcucValueCollection( string name, BaseElement owner )
			: base( name, owner )
		{
		}

		
		/// <summary>
		/// Constructs a copy of <paramref name="source"/> with new owner <paramref name="newOwner"/>.</summary>
		/// <param name="copyProtocol">Used for copy management.</param>
		/// <param name="newOwner">Owner of new element. Can be null.</param>
		/// <param name="source">Source element.</param>
		protected EcucValueCollection( EcucValueCollection source, IBaseElement newOwner, ICopyProtocol copyProtocol )
			: base( source, newOwner, copyProtocol )
		{
		}

		#endregion
		
		
		
		/// <summary>
        ///<p>Reference to the ECU extract from which the derived information was formed.</p>
		///<p>Type: <see cref="torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ISystem"/> .</p>
		///<p>Stereotypes: None.</p>
		///<p>Aggregation: <see cref="IAggregationKind.None"/></p>
		///<p>Tags: None.</p>
		///<p>Recommended multiplicity: 0..1</p>
		///<p>Lifetime Constraint. Not initialized lifetime: ripple effect.</p>
		///</summary>
		[UncheckedGetterAttribute]
		public IORPropertyDescriptor<ISystem> EcuExtractRef
		{
			get
			{
				// The descriptor is built lazily once per instance and cached; the cast to object
				// makes the null check a reference comparison that no overloaded operator can
				// change.
				if ( ( object )this.ecuExtractRefDescriptor == null )
				{
					ORPropertyDescriptor<ISystem>.Checks checks = new ORPropertyDescriptor<ISystem>.Checks();

					// Callback functions
					Func<BaseElement, ObjectReference> getter = owner => OpenAccessEnhancedGetecuExtractRef( ( EcucValueCollection )owner );
					Action<BaseElement, ObjectReference> setter = ( ( owner, value ) => OpenAccessEnhancedSetecuExtractRef( ( EcucValueCollection )owner, value ) );

					// Getter and setter go through the OpenAccess accessors so reads and writes
					// via the descriptor stay tracked by the state manager.
					ORPropertyDescriptor<ISystem> descriptor = new ORPropertyDescriptor<ISystem>( "EcuExtractRef", this, getter, setter, checks, true, true );

					this.ecuExtractRefDescriptor = descriptor;
				}
				return this.ecuExtractRefDescriptor;
			}
		}
		
		
		
		
		
		
		
		
		 private ObjectReference ecuExtractRef;
		 private IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SystemTemplate.ISystem> ecuExtractRefDescriptor;
        ///<summary>
        ///<p>The ECUs ECUC configuration values. The collection is mixed content.</p>
		///<p>Type: <see cref="EcucModuleConfigurationValuesRefConditional"/> .</p>
		///<p>Stereotypes: atpSplitable; atpVariation; atpAggregation.</p>
		///<p>Aggregation: <see cref="IAggregationKind.Composite"/></p>
		///<p>Tags: xml.sequenceOffset=30.</p>
		///<p>Recommended multiplicity: 0..*</p>
		///<p>Lifetime Constraint. Not initialized lifetime: ripple effect.</p>
		///</summary>
		public ICreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional> EcucValues
		{
			get
			{
				if ( ( object )this.ecucValuesDescriptor == null )
				{
					CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional>.Checks checks = new CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional>.Checks();

					// Callback functions
					Func<BaseElement, IList<EcucModuleConfigurationValuesRefConditional>> getter = owner => OpenAccessEnhancedGetecucValues( ( EcucValueCollection )owner );
					Func<BaseElement, EcucModuleConfigurationValuesRefConditional> factory = owner => new EcucModuleConfigurationValuesRefConditional( ( EcucValueCollection )owner );
					Func<BaseElement, IMixedContentDescriptor> mixedContent = null;

					// The range 1 to 255 is passed together with the null mixed-content factory;
					// both are forwarded unchanged to the list descriptor.
					CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional> descriptor = new CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional>( "EcucValues", this, getter, factory, checks, true, mixedContent, 1, 255 );

					this.ecucValuesDescriptor = descriptor;
				}
				return this.ecucValuesDescriptor;
			}
		}
		
		/// <summary>
		/// Starts as an empty list so a detached, newly built element never yields a null
		/// EcucValues list.
		/// </summary>
		private IList<EcucModuleConfigurationValuesRefConditional> ecucValues = new List<EcucModuleConfigurationValuesRefConditional>() ;
		 private ICreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional> ecucValuesDescriptor;
		
		

		///<summary>
		/// Creates and returns a complete copy (incl. aggregated and referenced entities) of this instance for a specific <paramref name="newOwner"/>.
		/// </summary>
		/// <param name="newOwner">The new owner of the copied element. Can be <see langword="null"/>.</param>
		/// <param name="copyProtocol">Used for copy management.</param>
		/// <returns>Returns a new instance of this class with same values of all properties.</returns>
		public override BaseElement CreateElementForCopy( IBaseElement newOwner, ICopyProtocol copyProtocol )
		{
			// Copying delegates to the protected copy constructor, which passes source, owner and
			// protocol unchanged to the base class.
			return new EcucValueCollection( this, newOwner, copyProtocol );
		}		
		
		#region XML Handling

		///<summary>
		/// Reads the tag content into this instance.
		/// </summary>
		/// <param name="reader">The XML reader doing the work.</param>
		/// <param name="header">An element used to support referencing.</param>
		public override void ReadFromXml( XmlReader reader, IdentifiableHeader header  )
		{
			base.ReadFromXml( reader, header );
			// The reference is cleared before reading so that, when the optional ECU-EXTRACT-REF
			// tag is absent, no value left from earlier content survives the read.
			EcuExtractRef.Clear();
			
			// Tags are read in a fixed order; ECU-EXTRACT-REF must come before ECUC-VALUES, since
			// IsStartElement only checks the current node and never skips ahead.
			if ( reader.IsStartElement( "ECU-EXTRACT-REF", reader.NamespaceURI ) )
			{
				string name;
				string path;
                EcuExtractRef.Set( XmlReaderHelper.ReadObjectReferenceContent( reader, out name, out path ), name, path );
			}

			// Cleared for the same reason: absent ECUC-VALUES must leave an empty list, not stale
			// items.
			EcucValues.Clear();
			
			if ( reader.IsStartElement( "ECUC-VALUES", reader.NamespaceURI ) )
			{
				// A self-closing ECUC-VALUES holds no children, and calling
				// Read on it would move past the element with no end tag to stop the loop below.
				if (reader.IsEmptyElement)
				{
					// Skip empty element.
					reader.SkipOutToNext();
				}
				else
				{
					reader.Read(); // skip "ECUC-VALUES";
					reader.MoveToContent();

				
					// Each iteration adds one new item, lets it read its own content, then moves
					// to the next sibling; the loop ends at the ECUC-VALUES end tag.
					while ( reader.NodeType != XmlNodeType.EndElement )
					{
						// AddNew uses the factory in EcucValues, so each read item is created with
						// this collection as owner before its content is parsed.
						ARObject currentRef = ( ARObject )EcucValues.AddNew();
						currentRef.ReadFromXml( reader );
						reader.SkipOutToNext();
					}
				
					// Consumes the ECUC-VALUES end tag so the reader sits on whatever follows for
					// the caller.
					reader.SkipOutToNext(); // Skip the end tag.
				}
			}
		}
		
		///<summary>
		/// Writes the XML content for this instance.
		/// </summary>
		public override void WriteToXml( XmlWriter writer )
		{
			base.WriteToXml( writer );
			
			
			// A reference with no export path is left out of the XML entirely rather than written
			// as an empty tag.
			if ( OpenAccessEnhancedGetecuExtractRef( this ) != null )
			{
				if ( !String.IsNullOrEmpty( OpenAccessEnhancedGetecuExtractRef( this ).ReferenceState.ExportInformation.Path ) )
				{
					writer.WriteObjectReference( OpenAccessEnhancedGetecuExtractRef( this ), "ECU-EXTRACT-REF" );
				}
			}
			// An empty list writes no ECUC-VALUES wrapper, which ReadFromXml reads back as an
			// empty list.
			if ( EcucValues.Count > 0 )
			{
				writer.WriteStartElement( "ECUC-VALUES" );

				// Print out the elements content.
				foreach ( EcucModuleConfigurationValuesRefConditional arObject in EcucValues )
				{
					// Every item is written under the single fixed tag
					// ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL; the reader does not check
					// the tag name and reads each child as an item.
					writer.WriteStartElement( "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL" );
					arObject.WriteToXml( writer );
					writer.WriteEndElement();
				}
				
				writer.WriteEndElement();
			}
		}

		#endregion



		#region Accessors for Open Access
		#region Field Management

		/// <summary>
		/// Gets EcuExtractRef.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public static ObjectReference OpenAccessEnhancedGetecuExtractRef( EcucValueCollection owner )
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			// Slot 0 must match index 0 of managedFieldInformation and case 0 in ReplaceField and
			// ProvideField; these four places have to stay in step.
			int slotNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
			// When a state manager is attached and the slot is not yet loaded, the value is
			// fetched from the ORM; detached objects, and loaded slots, read the plain field
			// directly.
			if( stateManager != null && !stateManager.IsLoaded( owner, slotNumber ) )
			{
				return ( global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference )stateManager.GetObjectField( owner, slotNumber, owner.ecuExtractRef );
			}
			else
			{
				return owner.ecuExtractRef;
			}
		}

		/// <summary>
		/// Sets EcuExtractRef.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetecuExtractRef( EcucValueCollection owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value )
		{
			int slotNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
			// A managed object must route writes through the state manager so the change is
			// tracked for persistence; only a detached object writes the field directly.
			if ( owner.OpenAccessEnhancedStateManager != null )
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField( owner, slotNumber, owner.ecuExtractRef, value );
			}
			else
			{
				owner.ecuExtractRef = value;
			}
		}

		/// <summary>
		/// Gets EcucValues.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public static IList<EcucModuleConfigurationValuesRefConditional> OpenAccessEnhancedGetecucValues( EcucValueCollection owner )
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			// Slot 1 must match index 1 of managedFieldInformation in the static constructor and
			// case 1 in ReplaceField and ProvideField; reordering one without the others would
			// bind the list to the wrong database column.
			int slotNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
			if( stateManager != null && !stateManager.IsLoaded( owner, slotNumber ) )
			{
				return ( IList<EcucModuleConfigurationValuesRefConditional> )stateManager.GetObjectField( owner, slotNumber, owner.ecucValues );
			}
			else
			{
				return owner.ecucValues;
			}
		}

		/// <summary>
		/// Sets EcucValues.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public static void OpenAccessEnhancedSetecucValues( EcucValueCollection owner, IList<EcucModuleConfigurationValuesRefConditional> value )
		{
			int slotNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
			// Assigning the list directly on a managed object would bypass change tracking, so the
			// state manager performs the write.
			if ( owner.OpenAccessEnhancedStateManager != null )
			{
				owner.OpenAccessEnhancedStateManager.SetObjectField( owner, slotNumber, owner.ecucValues, value );
			}
			else
			{
				owner.ecucValues = value;
			}
		}

		/// <summary>
		/// Replaces specified managed field.
		/// Called by <see cref="Telerik.OpenAccess.SPI.dataobjects.StateManager" /> when retrieves or stores field value in database.
		/// </summary>
		/// <remarks>
		/// If referenced object doesn't support enhanced persistence this method throws <see cref="Telerik.OpenAccess.RT.FatalException" />.
		/// </remarks>
		/// <param name="fieldNumber">
		/// Managed field number.
		/// </param>
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ReplacingObjectField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ReplacingStringField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ReplacingValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ReplacingObjectField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, int, byte[])"/>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are global across the inheritance chain; subtracting the inherited
			// count maps them to this class's local slots 0 and 1. Example: if ARElement manages
			// 12 fields, field 12 is ecuExtractRef and field 13 is ecucValues, while 0 to 11 go to
			// the base.
			switch( fieldNumber - OpenAccessEnhancedInheritedFieldCount )
			{
				case 0:
					this.ecuExtractRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.ecucValues = (IList<EcucModuleConfigurationValuesRefConditional>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <summary>
		/// Provides specified managed field.
		/// Called by <see cref="Telerik.OpenAccess.SPI.dataobjects.StateManager" /> when stores field value in database.
		/// </summary>
		/// <remarks>
		/// If referenced object doesn't support enhanced persistence this method throws <see cref="Telerik.OpenAccess.RT.FatalException" />.
		/// </remarks>
		/// <param name="fieldNumber">
		/// Managed field number.
		/// </param>
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedObjectField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,object)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedStringField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,string)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,sbyte)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,short)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,int)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,long)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,float)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,double)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,decimal)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,char)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,bool)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,byte)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,ushort)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,uint)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,ulong)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedValueField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable,int,System.DateTime)" />
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.ProvidedObjectField(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, int, byte[])"/>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch( fieldNumber - OpenAccessEnhancedInheritedFieldCount )
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecuExtractRef);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecucValues);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion

		#region Type Registration

		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Used by the ORM registry to build empty instances before fields are filled in
			// through ReplaceField.
			return new EcucValueCollection();
		}

		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		private static readonly int OpenAccessEnhancedSlotCount = 2;

		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		static EcucValueCollection()
		{
			// The inherited count has to be read from ARElement before any slot number is
			// computed, because every accessor adds it as the offset of this class's first field.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
			// The array length must equal OpenAccessEnhancedSlotCount; adding a persistent field
			// means growing both together and adding matching cases in ReplaceField and
			// ProvideField.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] managedFieldInformation = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			// The field is looked up by its private name through reflection, so renaming
			// ecuExtractRef without updating this string yields a null FieldInfo at type
			// registration.
			managedFieldInformation[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucValueCollection).GetField("ecuExtractRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "EcuExtractRef");
			// Same rule as above: this string must match the private field name ecucValues
			// exactly.
			managedFieldInformation[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucValueCollection).GetField("ecucValues", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "EcucValues");
			global::System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
			global::System.Type discriminatorType = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucValueCollection), discriminatorType, managedFieldInformation, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Gets the current count of managed fields in all types in inheritance hierarchy.
		/// </summary>
		/// <returns>
		/// Count of managed fields in all types in inheritance hierarchy.
		/// </returns>
		/// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable.OpenAccessEnhancedGetManagedFieldCount" />
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The total count is what a subclass would read as its own inherited field offset.
			return OpenAccessEnhancedInheritedFieldCount + OpenAccessEnhancedSlotCount;
		}
	
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance( Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id )
		{
            EcucValueCollection objectInstance = new EcucValueCollection();
			// The state manager is attached before the instance is returned, so its first field
			// access goes through the ORM.
			objectInstance.OpenAccessEnhancedReplaceStateManager( stateManager );
			objectInstance.OpenAccessEnhancedReplaceFlags();
			return objectInstance;
		}

		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance( Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager )
		{
            EcucValueCollection objectInstance = new EcucValueCollection();
			objectInstance.OpenAccessEnhancedReplaceStateManager( stateManager );
			objectInstance.OpenAccessEnhancedReplaceFlags();
			return objectInstance;
		}

		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
            EcucValueCollection clone = ( EcucValueCollection )base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
		#endregion
	}

	#endregion
}
