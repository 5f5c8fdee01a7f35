/*
 * Models a string parameter definition that adds one persisted collection to its base class: a
 * list of conditional variants. The OpenAccess ORM manages the list, which is reached through
 * static get and set helpers that use the state manager when one is attached. The
 * EcucStringParamDefVariants descriptor, the copy constructor and the XML reader and writer all
 * use that path. Reading clears the list and rebuilds it from an ECUC-STRING-PARAM-DEF-VARIANTS
 * wrapper. Writing emits the wrapper only when the list has entries, so an empty list and a
 * missing element round-trip to the same state. The static constructor numbers the list field
 * after the base class's managed fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	[Telerik.OpenAccess.PersistentAttribute]
	// Start OpenAccess generated context information
	[ContextIDAttribute(101,1000,164)]
	// End OpenAccess generated context information
	public class EcucStringParamDef : EcucAbstractStringParamDef, IEcucStringParamDef
	{
		/// <summary>
		/// Accessor cached on first use of EcucStringParamDefVariants; it is not registered with
		/// the ORM as a persisted field.
		/// </summary>
		private ICreateableListDescriptor<IEcucStringParamDefConditional> ecucStringParamDefVariantsDescriptor;
		/// <summary>
		/// Count of managed fields from base classes, set in the static constructor; the variants
		/// list takes this count as its field number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Parameterless constructor used by the factory methods; the variants list still starts
		/// empty because field initializers run for every constructor.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected EcucStringParamDef() :  base(){}
		
		/// <summary>
		/// Builds a default name from the owner and "EcucStringParamDef", then delegates to the
		/// named constructor.
		/// </summary>
		public EcucStringParamDef(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		
		private static string DefaultName
		{
			get { return "EcucStringParamDef"; }
		}
		
		public EcucStringParamDef(string name, BaseElement owner)
			: base(name, owner)
		{
		}
				
		// copy constructor
		protected EcucStringParamDef(EcucStringParamDef source, IBaseElement newOwner,
		                             ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
			// Each source variant is copied with this element as its new owner and then appended,
			// so the new element holds its own variant objects instead of the source's.
			foreach (EcucStringParamDefConditional variant in OpenAccessEnhancedGetecucStringParamDefVariants(source))
			{
				OpenAccessEnhancedGetecucStringParamDefVariants(this).Add((EcucStringParamDefConditional)variant.CreateElementForCopy(this, copyProtocol));
			}
		}
		
		// Start of user code Additions
        private IList<EcucStringParamDefConditional> ecucStringParamDefVariants = new List<EcucStringParamDefConditional>();
        // End of user code
		
		// EDMDataStructureXmlWriter.ElementCollection;// EDMDataStructureXmlWriter.DeployedVariationPoints:AUTOSAR:ECUC:ECUCVariationResolver;EDMDataStructureXmlWriter.HasBeenCreated;Name=EcucStringParamDefVariants;XmlPath=ECUC-STRING-PARAM-DEF-VARIANTS;Type=Collection;OpenAccessField=ecucStringParamDefVariants;OpenAccessFieldType=IList<EcucStringParamDefConditional>;DataType=EcucStringParamDefConditional;DerivedFrom=IEcucStringParamDefConditional;GenerateExportMethod=GenerateExportMethod;GenerateImportMethod=GenerateImportMethod;
		public ICreateableListDescriptor<IEcucStringParamDefConditional> EcucStringParamDefVariants 
		{
			// Created once and cached; the list lambda reads through the static getter, and the
			// factory lambda makes each new variant owned by the element this descriptor serves.
			get
			{
				if (ecucStringParamDefVariantsDescriptor == null) 
				{
					var checks = new CreateableListDescriptor<IEcucStringParamDefConditional, EcucStringParamDefConditional>.Checks();					
					var result = new CreateableListDescriptor<IEcucStringParamDefConditional, EcucStringParamDefConditional>("EcucStringParamDefVariants", this, owner => OpenAccessEnhancedGetecucStringParamDefVariants((EcucStringParamDef)owner), owner => new EcucStringParamDefConditional((EcucStringParamDef)owner), checks, true, null, 1, 255);
					ecucStringParamDefVariantsDescriptor = result;
				}
				return ecucStringParamDefVariantsDescriptor;
			}
		}
		// EDMDataStructureXmlWriter.ElementCollectionEnd// EDMDataStructureXmlWriter.DeployedVariationPoints:AUTOSAR:ECUC:ECUCVariationResolver;
		
		// EDMDataStructureXmlWriter.AutosarFileStringContentQualifiedTypeMethod;// EDMDataStructureXmlWriter.DeployedVariationPoints:AUTOSAR:ECUC:ECUCVariationResolver;
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the protected copy constructor, which copies the base state first and
			// then every variant.
			return new EcucStringParamDef(this, newOwner, copyProtocol);
		}
		// EDMDataStructureXmlWriter.AutosarFileStringContentQualifiedTypeMethodEnd
		
		
		// EDMDataStructureXmlWriter.AutosarFileStringContentQualifiedTypeMethod;// EDMDataStructureXmlWriter.DeployedVariationPoints:AUTOSAR:ECUC:ECUCVariationResolver;
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// Base content is read first, so the variants wrapper must follow the base class's
			// elements in the XML.
			base.ReadFromXml(reader, header); 			
			// Emptying the list first means a missing wrapper leaves no stale variants from an
			// earlier read.
			EcucStringParamDefVariants.Clear();
			// EDMDataStructureXmlWriter.ElementNameCollection: Name=EcucStringParamDefVariants (ECUC_STRING_PARAM_DEF_VARIANTS);
			if (reader.IsStartElement("ECUC-STRING-PARAM-DEF-VARIANTS", reader.NamespaceURI))
			{
				// An empty element has no content and no end tag, so reading
				// past it would step into the following sibling.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Steps from the wrapper's start tag onto its first child and past any
					// whitespace before the loop starts.
					reader.Read();
					reader.MoveToContent();
					// The loop ends only at the wrapper's end tag, so each pass must leave the
					// reader past the child it read; SkipOutToNext does that after every variant.
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
					{
						// AddNew creates the variant through the descriptor's factory, so it is
						// owned by this element and already in the list before its content is
						// read.
						ARObject obj = (ARObject)EcucStringParamDefVariants.AddNew();
						obj.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					// Moves past the wrapper's end tag to the next sibling, where the caller
					// carries on reading.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}
		// EDMDataStructureXmlWriter.AutosarFileStringContentQualifiedTypeMethodEnd

		
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// Base content is written first, matching the order ReadFromXml reads in.
			base.WriteToXml(writer);
			// EDMDataStructureXmlWriter.ElementNameCollection: Name=EcucStringParamDefVariants (ECUC_STRING_PARAM_DEF_VARIANTS);
			if (EcucStringParamDefVariants.Count > 0)
			{
				// Each variant is wrapped in its own ECUC-STRING-PARAM-DEF-CONDITIONAL element
				// whose content it writes itself, matching the one-child-per-variant loop in
				// ReadFromXml.
				writer.WriteStartElement("ECUC-STRING-PARAM-DEF-VARIANTS");
				foreach (EcucStringParamDefConditional objEcucStringParamDefVariants in EcucStringParamDefVariants)
				{
					writer.WriteStartElement("ECUC-STRING-PARAM-DEF-CONDITIONAL");
					objEcucStringParamDefVariants.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<EcucStringParamDefConditional> OpenAccessEnhancedGetecucStringParamDefVariants(EcucStringParamDef owner)
		{
			// If a state manager is attached and the list is not loaded, the state manager
			// supplies it; in every other case the raw field is returned.
			Telerik.OpenAccess.SPI.dataobjects.StateManager smanager = owner.OpenAccessEnhancedStateManager;
			if (smanager != null)
			{
				// Own field number is the inherited count plus 0; e.g. 7 inherited fields put the
				// list at number 7.
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!smanager.IsLoaded(owner, fieldNo))
				{
					return (IList<EcucStringParamDefConditional>)smanager.GetObjectField(owner, fieldNo, owner.ecucStringParamDefVariants);
				}
			}
			return owner.ecucStringParamDefVariants;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static  void OpenAccessEnhancedSetecucStringParamDefVariants(EcucStringParamDef owner, IList<EcucStringParamDefConditional> value)
		{
			// With a state manager, the old and new lists are passed to it; without one, the field
			// is replaced directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager smanager = owner.OpenAccessEnhancedStateManager;
			if (smanager != null)
			{
				smanager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.ecucStringParamDefVariants, value);
			}
			else
			{
				owner.ecucStringParamDefVariants = value;
			}
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Relative slot 0 is the variants list; any other number falls through to the base
			// class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					// Takes the list supplied by the state manager into the field.
					ecucStringParamDefVariants = (IList<EcucStringParamDefConditional>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
			// Hands the current list to the state manager for relative slot 0; other numbers go to
			// the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ecucStringParamDefVariants);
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
			return new EcucStringParamDef();
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		static EcucStringParamDef()
		{
			OpenAccessEnhancedSlotCount = 1;
			// Must be assigned before any instance computes a field number; the static constructor
			// runs before the type is first used.
			OpenAccessEnhancedInheritedFieldCount = EcucAbstractStringParamDef.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// Registers the private list field by reflection; the string given to GetField must
			// match the field's declared name.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucStringParamDef).GetField("ecucStringParamDefVariants", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EcucStringParamDefVariants");
			System.Type baseClass = typeof(EcucAbstractStringParamDef);
			System.Type polymorphicRootClass = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucStringParamDef), polymorphicRootClass, fieldInfos, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EcucStringParamDef.OpenAccessEnhancedCreateInstance));
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Field count that subclasses offset from, e.g. 7 inherited + 1 = 8.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Both overloads create a bare instance, attach the given state manager and reset its
			// flags before returning it.
			EcucStringParamDef instance = new EcucStringParamDef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			EcucStringParamDef instance = new EcucStringParamDef();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
	
		// generated;
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			EcucStringParamDef clone = (EcucStringParamDef) base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
	}
}
