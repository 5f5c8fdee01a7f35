/*
 * Abstract base for AUTOSAR container definitions that adds one optional flag saying whether the
 * container may change at post-build time, stored as a nullable bool. It reads and writes the flag
 * as a POST-BUILD-CHANGEABLE XML element after the inherited content, and omits the element while
 * the flag is unset. The field is reached through static OpenAccess helpers, which consult the
 * Telerik OpenAccess state manager only when the instance's flags are set and a manager is
 * attached. The static constructor registers the field and publishes the managed-field count that
 * EcucChoiceContainerDef uses to number its own field.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.AdminData;
using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI.dataobjects;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	/// <summary>
	/// Abstract base class for container definitions.
	/// 
	/// </summary>
	[ContextIDAttribute(101, 1000L, 149)]
	[PersistentAttribute]
	public abstract class EcucContainerDef : EcucDefinitionElement, IEcucContainerDef
	{
		#region Fields
		/// <summary>
		/// Null means unset. WriteToXml then writes nothing, and ReadFromXml resets the value to
		/// null when the element is absent.
		/// </summary>
		private System.Nullable<System.Boolean> postBuildChangeable;
		#region Descriptors
		/// <summary>
		/// Built on the first read of PostBuildChangeable and reused afterwards.
		/// </summary>
		private IPrimitiveDescriptor<System.Nullable<System.Boolean>> postBuildChangeableDescriptor;
		#endregion Descriptors
		/// <summary>
		/// Count of fields managed by EcucDefinitionElement and its bases, so postBuildChangeable
		/// is field number 0 plus this value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion Fields
		#region ORM backdoors
		/// <summary>
		/// Parameterless constructor kept for the ORM; derived classes such as
		/// EcucChoiceContainerDef chain to it.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected EcucContainerDef() {}
		#endregion ORM backdoors
		/// <summary>
		/// Constructor for creating new instances.
		/// </summary>
		/// <param name="owner">The model element owner of the new instance.</param>
		public EcucContainerDef(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}
		/// <summary>
		/// the default name for newly created instances
		/// </summary>
		private static string DefaultName
		{
			get
			{
				// Base name given to ElementNameHelper.CreateNewDefaultName by the owner-only
				// constructor.
				return "EcucContainerDef";
			}
		}
		/// <summary>
		/// Constructor for creating new instances.
		/// </summary>
		/// <param name="name">The name of the new instance.</param> 
		/// <param name="owner">The model element owner of the new instance.</param>
		public EcucContainerDef(string name, BaseElement owner) :
			base(name, owner) {}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The model element to be copied.</param>
		/// <param name="newOwner">The owner of the new model element.</param>
		/// <param name="copyProtocol">The <see cref="ICopyProtocol"/> used for the copy operation.</param>
		protected EcucContainerDef(EcucContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol) {}
		/// <summary>
		/// Specifies whether the container can be changed at post-build time.
		/// </summary>
		[UncheckedGetterAttribute]
		public IPrimitiveDescriptor<System.Nullable<System.Boolean>> PostBuildChangeable
		{
			get
			{
				#region Lazy initialization of POST-BUILD-CHANGEABLE
				if (postBuildChangeableDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<System.Nullable<System.Boolean>>.Checks();
					// The getter and setter lambdas route through the static helpers, so reads of
					// managed instances can be loaded and writes reach the state manager.
					var temp = new PrimitiveDescriptor<System.Nullable<System.Boolean>>(
						"PostBuildChangeable",
						this,
						owner => {
							return OpenAccessEnhancedGetpostBuildChangeable((EcucContainerDef)owner);
						},
						(owner, value) => {
							OpenAccessEnhancedSetpostBuildChangeable((EcucContainerDef)owner,
								value);
						},
						checks,
						true,
						false);
					postBuildChangeableDescriptor = temp;
				}
				#endregion Lazy initialization of POST-BUILD-CHANGEABLE
				return postBuildChangeableDescriptor;
			}
		}
		#region IXmlReadable implementation
		/// <summary>
		/// Reads the content of an element from an XML file.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> to read from.</param>
		/// <param name="header">The identifiable header of the element.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base content comes first because POST-BUILD-CHANGEABLE follows it in the XML.
			base.ReadFromXml(reader, header);
			// Resets to null first, so a value from an earlier read does not survive a file that
			// lacks the element.
			PostBuildChangeable.Set(default(System.Nullable<System.Boolean>));
			if (reader.IsStartElement("POST-BUILD-CHANGEABLE", reader.NamespaceURI))
			{
				// An empty element without attributes leaves the value null. Otherwise
				// ReadElementContentAsBoolean parses the text as an XML Schema boolean, accepting
				// true, false, 1 or 0.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					PostBuildChangeable.Set(reader.ReadElementContentAsBoolean());
				}
			}
		}
		#endregion
		#region IXmlWritable implementation
		/// <summary>
		/// Writes an element to an XML file.
		/// </summary>
		/// <param name="writer">The <see cref="XmlWriter"/> to write to.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Writes only a set value, as the lowercase literal true or false.
			if (OpenAccessEnhancedGetpostBuildChangeable(this).HasValue)
			{
				writer.WriteElementString("POST-BUILD-CHANGEABLE", OpenAccessEnhancedGetpostBuildChangeable(this).Value ? "true":"false");
			}
		}
		#endregion
		#region OpenAccess enhancement access methods
		[EditorBrowsable(EditorBrowsableState.Never)] public static System.Nullable<System.Boolean> OpenAccessEnhancedGetpostBuildChangeable(EcucContainerDef owner)
		{
			// Flags of zero or less read the field directly. The setter instead tests for any
			// non-zero value, so negative flags take different paths for reads and writes.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					// The manager supplies the value only while the field is not yet loaded; the
					// current field value is passed in.
					if (!sm.IsLoaded(owner, index))
					{
						return sm.GetNullableField<System.Boolean>(owner, index, owner.postBuildChangeable);
					}
				}
			}
			return owner.postBuildChangeable;
		}
		[EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetpostBuildChangeable(EcucContainerDef owner, System.Nullable<System.Boolean> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// When managed, the manager receives the old and new values and the field is
					// not assigned here.
					sm.SetNullableField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.postBuildChangeable, value);
					return;
				}
			}
			owner.postBuildChangeable = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Example: if EcucDefinitionElement and its bases manage 10 fields, number 10 is
			// postBuildChangeable and lower numbers go to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The manager writes a value into the field, such as when loading state.
					postBuildChangeable = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Boolean>(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Hands the current value to the manager, such as when it saves state.
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this.postBuildChangeable);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion
		#region Type registry
		[EditorBrowsable(EditorBrowsableState.Never)]
		static EcucContainerDef()
		{
			OpenAccessEnhancedSlotCount = 1;
			// Chains the numbering: this class takes the first number after those of
			// EcucDefinitionElement.
			OpenAccessEnhancedInheritedFieldCount = EcucDefinitionElement.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucContainerDef).GetField("postBuildChangeable",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, true, false, "PostBuildChangeable");
			Type baseType = typeof(EcucDefinitionElement);
			Type keyType = null;
			
			// No factory is passed because the class is abstract and cannot be instantiated.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucContainerDef), keyType, fieldInfo, baseType, null);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// EcucChoiceContainerDef's static constructor reads this as its inherited count.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Returns null because an abstract type cannot be created. Concrete subclasses
			// override this to return their own instance.
			return null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			return null;
		}
		#endregion
		#region Memberwise clone
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No field of this class is adjusted after the base clone.
			var clone = (EcucContainerDef)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
