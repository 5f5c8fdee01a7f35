/*
 * Models an AUTOSAR choice container definition. It holds an ordered list of alternative
 * parameter-configuration container definitions and exposes that list through a lazily built list
 * descriptor. It reads and writes the list as a CHOICES XML element after the inherited content.
 * The choices field is reached through the static OpenAccessEnhancedGetchoices and
 * OpenAccessEnhancedSetchoices helpers, which defer to an attached Telerik OpenAccess state
 * manager and otherwise use the in-memory list directly. The static constructor registers this one
 * persistent field, numbered after the fields counted by EcucContainerDef, and the replace and
 * provide overrides map that number back to choices.
 */
using System;
using System.Collections.Generic;
using System.Collections;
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
	/// This element defines the grouping of several alternative container definitions
	/// 
	/// </summary>
	[ContextIDAttribute(101, 1000L, 171)]
	[PersistentAttribute]
	public class EcucChoiceContainerDef : EcucContainerDef, IEcucChoiceContainerDef
	{
		#region Fields
		/// <summary>
		/// Starts as an empty list, so an instance with no state manager has a usable collection
		/// from construction onwards.
		/// </summary>
		private System.Collections.Generic.IList<EcucParamConfContainerDef> choices = new System.Collections.Generic.List<EcucParamConfContainerDef>();
		#region Descriptors
		/// <summary>
		/// Built on the first read of Choices and reused for every later read.
		/// </summary>
		private ICreateableListDescriptor<IEcucParamConfContainerDef> choicesDescriptor;
		#endregion Descriptors
		/// <summary>
		/// Count of persistent fields managed by the base classes, set once in the static
		/// constructor. The choices field is numbered 0 plus this value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion Fields
		#region ORM backdoors
		/// <summary>
		/// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
		/// overloads to make bare instances that the state manager then fills.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected EcucChoiceContainerDef() {}
		#endregion ORM backdoors
		/// <summary>
		/// Constructor for creating new instances.
		/// </summary>
		/// <param name="owner">The model element owner of the new instance.</param>
		public EcucChoiceContainerDef(BaseElement owner) :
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
				return "EcucChoiceContainerDef";
			}
		}
		/// <summary>
		/// Constructor for creating new instances.
		/// </summary>
		/// <param name="name">The name of the new instance.</param> 
		/// <param name="owner">The model element owner of the new instance.</param>
		public EcucChoiceContainerDef(string name, BaseElement owner) :
			base(name, owner) {}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The model element to be copied.</param>
		/// <param name="newOwner">The owner of the new model element.</param>
		/// <param name="copyProtocol">The <see cref="ICopyProtocol"/> used for the copy operation.</param>
		protected EcucChoiceContainerDef(EcucChoiceContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
			base(source, newOwner, copyProtocol) {}
		/// <summary>
		/// The alternative container definitions.
		/// </summary>
		public ICreateableListDescriptor<IEcucParamConfContainerDef> Choices
		{
			get
			{
				#region Lazy initialization of CHOICES
				if (choicesDescriptor == null)
				{
					// An empty checks object, so no extra validation rules are attached to the
					// list.
					var checks = new CreateableListDescriptor<IEcucParamConfContainerDef, EcucParamConfContainerDef>.Checks();
					// The getter lambda reads the list through OpenAccessEnhancedGetchoices, so a
					// persisted list is fetched before use. The factory lambda creates each new
					// entry with this container as its owner, which is what AddNew in ReadFromXml
					// relies on.
					var temp = new CreateableListDescriptor<IEcucParamConfContainerDef, EcucParamConfContainerDef>(
						"Choices",
						this,
						owner => {
							return OpenAccessEnhancedGetchoices((EcucChoiceContainerDef)owner);
						},
						owner => {
										return new EcucParamConfContainerDef((BaseElement)owner);
									},
						checks,
						true,
						null,
						0,
						255);
					choicesDescriptor = temp;
				}
				#endregion Lazy initialization of CHOICES
				return choicesDescriptor;
			}
		}
		#region INodeFactory implementation
		/// <summary>
		/// Creates a copy of this model element for the new owner.
		/// </summary>
		/// <returns>A <see cref="BaseElement"/>.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the protected copy constructor, which passes the source, new owner and
			// copy protocol on to the base constructor.
			return new EcucChoiceContainerDef(this, newOwner, copyProtocol);
		}
		#endregion
		#region IXmlReadable implementation
		/// <summary>
		/// Reads the content of an element from an XML file.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> to read from.</param>
		/// <param name="header">The identifiable header of the element.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Inherited content is read first because CHOICES follows the base elements in the
			// XML.
			base.ReadFromXml(reader, header);
			// CHOICES is optional. If the reader is at any other element, this block is skipped
			// and only the DeleteUntouched call below runs.
			if (reader.IsStartElement("CHOICES", reader.NamespaceURI))
			{
				// An empty <CHOICES/> element contains no entries, so the reader just moves past
				// it.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Steps inside CHOICES and skips whitespace, so ReadIdentifiableHeader starts
					// at the first child. A null header ends the loop.
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader header2;
					int index = 0;
					while ((header2 = XmlReaderHelper.ReadIdentifiableHeader(reader)) != null)
					{
										int prevIndex;
										// Entries are matched by short name, so existing objects
										// are reused. Example: the list holds [A, B] and the XML
										// gives B then A. B is found at prevIndex 1 while index is
										// 0, so in a list without default sorting B moves to 0,
										// and A ends up at 1.
										ARObject arObject = XmlReaderHelper.TryGetByShortName(Choices, header2.ShortName, out prevIndex, false);
										if (arObject == null)
										{
											// A short name with no match creates a new entry
											// through the descriptor's factory.
											arObject = (ARObject)Choices.AddNew();
										}
										else if ((!Choices.IsDefaultSorting) && (index != prevIndex))
										{
											Choices.TryMove((IEcucParamConfContainerDef) arObject, index);
										}
										++index;
										((Referrable)arObject).TouchedByXmlRead = true;
										arObject.ReadFromXml(reader, header2);
										// Moves past the child just read to the next sibling.
										XmlReaderHelper.SkipOutToNext(reader);
					}
					// Leaves the CHOICES element.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs whether or not CHOICES was present, so entries not marked during this read are
			// subject to removal.
			XmlReaderHelper.DeleteUntouched(Choices);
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
			// An empty list produces no CHOICES element at all rather than an empty one.
			if (Choices.Count > 0)
			{
				writer.WriteStartElement("CHOICES");
				// Each entry is wrapped in ECUC-PARAM-CONF-CONTAINER-DEF here, because the entry's
				// own WriteToXml writes only its inner content.
				foreach(EcucParamConfContainerDef item in Choices)
				{
					writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
					item.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#endregion
		#region OpenAccess enhancement access methods
		[EditorBrowsable(EditorBrowsableState.Never)] public static System.Collections.Generic.IList<EcucParamConfContainerDef> OpenAccessEnhancedGetchoices(EcucChoiceContainerDef owner)
		{
			// With no state manager attached, the plain field is returned. Unlike the
			// postBuildChangeable getter, this one does not test the flags.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				// The manager supplies the list only while the field is not yet loaded; the
				// current field value is passed along.
				if (!sm.IsLoaded(owner, index))
				{
					return (System.Collections.Generic.IList<EcucParamConfContainerDef>)sm.GetObjectField(owner, index, owner.choices);
				}
			}
			return owner.choices;
		}
		[EditorBrowsable(EditorBrowsableState.Never)] public static void OpenAccessEnhancedSetchoices(EcucChoiceContainerDef owner, System.Collections.Generic.IList<EcucParamConfContainerDef> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// When managed, the manager receives the old and new list and the field is not
				// assigned here.
				sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.choices, value);
				return;
			}
			owner.choices = value;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers below the inherited count belong to base classes. Example: if the
			// bases manage 12 fields, number 12 is choices and number 5 is passed to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The manager writes a value into the field, such as when loading state.
					choices = (System.Collections.Generic.IList<EcucParamConfContainerDef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
					// Hands the current list to the manager, such as when it saves state.
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.choices);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		#endregion
		#region Type registry
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			// Factory given to RegisterType so the registry can create empty instances.
			return new EcucChoiceContainerDef();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		static EcucChoiceContainerDef()
		{
			OpenAccessEnhancedSlotCount = 1;
			// Calling this static method first runs EcucContainerDef's static constructor, so its
			// count is already set when read.
			OpenAccessEnhancedInheritedFieldCount = EcucContainerDef.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
			// The private field is found by name through reflection, so renaming choices breaks
			// registration.
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucChoiceContainerDef).GetField("choices",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
				false, false, false, "Choices");
			Type baseType = typeof(EcucContainerDef);
			Type keyType = null;
			
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucChoiceContainerDef), keyType, fieldInfo, baseType, OpenAccessEnhancedCreateInstance);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class; a subclass would use it as its inherited
			// count.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// The new instance gets the state manager and flags before it is returned. The id
			// argument is not used.
			EcucChoiceContainerDef temp = new EcucChoiceContainerDef();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
			return temp;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			EcucChoiceContainerDef temp = new EcucChoiceContainerDef();
			temp.OpenAccessEnhancedReplaceStateManager(stateManager);
			temp.OpenAccessEnhancedReplaceFlags();
			return temp;
		}
		#endregion
		#region Memberwise clone
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// No field of this class is adjusted after the base clone.
			var clone = (EcucChoiceContainerDef)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
		#endregion
	}
}
