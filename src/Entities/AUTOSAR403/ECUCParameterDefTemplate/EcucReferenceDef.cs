/*
 * Models a reference parameter definition that adds one persisted value to its base class: a
 * reference to a container definition, held in destinationRef and managed by the OpenAccess ORM.
 * Every read and write of that field goes through the static get and set helpers. These helpers
 * use the state manager when one is attached and the raw field otherwise. The DestinationRef
 * descriptor, the copy constructor and the XML reader and writer all go through them. The static
 * constructor registers the type and numbers the field after the base class's managed fields.
 * ReplaceField and ProvideField subtract that offset back out to find their slot.
 */
using System;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	[Telerik.OpenAccess.PersistentAttribute]
	// Start OpenAccess generated context information
	[ContextIDAttribute(101,1000,169)]
	// End OpenAccess generated context information
	public class EcucReferenceDef : EcucAbstractReferenceDef, IEcucReferenceDef

	{
		/// <summary>
		/// Reference to the destination container definition; the only field this class adds to the
		/// persisted layout, at relative slot 0.
		/// </summary>
		private ObjectReference destinationRef;
		/// <summary>
		/// Accessor cached on first use of DestinationRef; it is not registered with the ORM as a
		/// persisted field.
		/// </summary>
		private IORPropertyDescriptor<IEcucParamConfContainerDef> destinationRefDescriptor;
		/// <summary>
		/// Number of managed fields declared by base classes, set once in the static constructor;
		/// this class's own field numbers start here.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both NewInstance
		/// overloads.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected EcucReferenceDef() :  base(){}

		/// <summary>
		/// Builds a default name from the owner and "EcucReferenceDef", then delegates to the named
		/// constructor.
		/// </summary>
		public EcucReferenceDef(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		private static string DefaultName
		{
			get { return "EcucReferenceDef"; }
		}

		public EcucReferenceDef(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		// copy constructor
		protected EcucReferenceDef(EcucReferenceDef source, IBaseElement newOwner,
		                                 ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
			// Copies the reference through the helpers, so a source whose field is not loaded yet
			// is read via its state manager rather than from the raw field.
			OpenAccessEnhancedSetdestinationRef(this, OpenAccessEnhancedGetdestinationRef(source));
		}

		// Start of user code Additions

		// End of user code
		
		// EDMDataStructureXmlWriter.CreatedNewQualifiedType: QualifiedName=destinationRef;InternalFields=;Xmlpath=DESTINATION_REF;Type=SingleReference;DerivedFrom=IEcucParamConfContainerDef;IsReferenceSingular=true;Namespace=AUTOSAR403;OpenAccessField=destinationRef;OpenAccessFieldType=ObjectReference;
		[UncheckedGetter]
		public IORPropertyDescriptor<IEcucParamConfContainerDef> DestinationRef
		{
			// Built once and cached; the lambdas receive the owner as a parameter and go through
			// the static helpers, so the descriptor never touches the raw field directly.
			get 
			{
				if (destinationRefDescriptor == null) 
				{
					var checks = new ORPropertyDescriptor<IEcucParamConfContainerDef>.Checks();
					ORPropertyDescriptor<IEcucParamConfContainerDef> result = 
						new ORPropertyDescriptor<IEcucParamConfContainerDef>("DestinationRef", this, owner => OpenAccessEnhancedGetdestinationRef((EcucReferenceDef)owner), (owner, value) => OpenAccessEnhancedSetdestinationRef((EcucReferenceDef)owner, value), checks, true, true); 
					destinationRefDescriptor = result; 
				}
				return destinationRefDescriptor;
			}
		}
		// EDMDataStructureXmlWriter.CreatedNewQualifiedTypeEnd

		
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucReferenceDef(this, newOwner, copyProtocol);  
		}
	
		
		/// <summary>
		/// Base content is read first, so DESTINATION-REF must follow the base class's elements in
		/// the XML.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader,
		                                 IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header); 			
			// Clearing first means that if DESTINATION-REF is absent the element ends with no
			// destination instead of keeping an earlier value.
			DestinationRef.Clear();
			// EDMDataStructureXmlWriter.ElementNameSingularReference: Name=DestinationRef;
        	if (reader.IsStartElement("DESTINATION-REF", reader.NamespaceURI))
        	{
				string path;
				string resolver;
				// Reads the reference content together with its path and resolver, and stores all
				// three through the descriptor.
				DestinationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(
					reader, out path, out resolver), path, resolver);
        	}
		}
		
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{ 
			// Base content is written first, matching the order ReadFromXml reads in.
			base.WriteToXml(writer);
			// EDMDataStructureXmlWriter.ElementNameSingularReference: Name=DestinationRef;
			if (OpenAccessEnhancedGetdestinationRef(this) != null) 
			{
				// A reference whose export path is null or empty is left out entirely, so reading
				// the output back yields no destination.
				if (!String.IsNullOrEmpty(OpenAccessEnhancedGetdestinationRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdestinationRef(this),
					                    "DESTINATION-REF");
				}
			}
		}
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static  ObjectReference OpenAccessEnhancedGetdestinationRef(EcucReferenceDef owner)
		{
			// If a state manager is attached and the field is not loaded, the state manager
			// supplies the value; in every other case the raw field is returned.
			Telerik.OpenAccess.SPI.dataobjects.StateManager smanager = owner.OpenAccessEnhancedStateManager;
			if (smanager != null)
			{
				// Own field numbers are offset by the inherited count; with 5 inherited fields,
				// destinationRef is field 5.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!smanager.IsLoaded(owner, fieldNo))
				{
					return (ObjectReference)smanager.GetObjectField(owner, fieldNo, owner.destinationRef);
				}
			}
			return owner.destinationRef;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static  void OpenAccessEnhancedSetdestinationRef(EcucReferenceDef owner, ObjectReference value)
		{
			// With a state manager, the old and new values are passed to it; without one, the
			// field is assigned directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager smanager = owner.OpenAccessEnhancedStateManager;
			if (smanager != null)
			{
				smanager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.destinationRef, value);
			}
			else
			{
				owner.destinationRef = value;
			}
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Turns the absolute field number into a slot relative to this class; slot 0 is
			// destinationRef and any other number belongs to a base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					// Stores the value the state manager supplies for this field.
					destinationRef = (ObjectReference) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same offset as in ReplaceField, but here the current value is handed to the state
			// manager.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, destinationRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new EcucReferenceDef();
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		static EcucReferenceDef()
		{
			OpenAccessEnhancedSlotCount = 1;
			// Must be set here from the base class before any instance computes a field number;
			// the static constructor runs before the type is first used.
			OpenAccessEnhancedInheritedFieldCount = EcucAbstractReferenceDef.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// Registers the private field by reflection under the name "DestinationRef"; the
			// string given to GetField must match the field's declared name.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucReferenceDef).GetField("destinationRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DestinationRef");
			System.Type baseClass = typeof(EcucAbstractReferenceDef);
			System.Type polymorphicRootClass = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucReferenceDef), polymorphicRootClass, fieldInfos, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EcucReferenceDef.OpenAccessEnhancedCreateInstance));
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Field count that subclasses offset from: the inherited fields plus this one, e.g. 5
			// + 1 = 6.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads create a bare instance, attach the given state manager and reset its
			// flags before returning it.
			EcucReferenceDef instance = new EcucReferenceDef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			EcucReferenceDef instance = new EcucReferenceDef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			EcucReferenceDef clone = (EcucReferenceDef) base.OpenAccessEnhancedMemberwiseClone();
			// Drops the cached descriptor so the clone builds its own on first use instead of
			// sharing the one created with the original element as owner.
			clone.destinationRefDescriptor = null;
			return clone;
		}
	}
}
