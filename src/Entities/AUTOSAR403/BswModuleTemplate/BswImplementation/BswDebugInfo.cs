/*
 * Holds debug information as a persisted model element: a list of owned local debug data elements,
 * two lists of references to parameter and variable prototypes, and an optional variation point.
 * The public descriptor properties wrap the raw fields. They reach them through static get/set
 * accessors, which go through the OpenAccess state manager when one is attached and touch the
 * fields directly otherwise. ReadFromXml and WriteToXml move the four members to and from XML in a
 * fixed element order. The static constructor registers the same four fields with the persistence
 * runtime as slots 0 to 3, offset by the inherited field count. Registration, accessors,
 * ReplaceField and ProvideField must all keep that numbering in step.
 */
using System.Xml;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
	using Telerik.OpenAccess;
	/// <summary>
	/// Debug meta information associated to functions and local variables.
	/// </summary>
	[ContextID(101, 1000, 173)]
	[Persistent]
	public class BswDebugInfo : 
		Identifiable, 
		IBswDebugInfo
	{
		/// <summary>
		/// Local variables can be associated with debug information
		/// </summary>
		private ICreateableListDescriptor<IImplementationDataTypeElement> localDebugDatasDescriptor;
		
		/// <summary>
		/// Reference to a parameter accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		private IORListDescriptor<IParameterDataPrototype> parameterAccessedForDebugRefsDesriptor;
		
		/// <summary>
		/// Reference to a variable accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		private IORListDescriptor<IVariableDataPrototype> variableAccessedForDebugRefsDesriptor;
		
		/// <summary>
		/// Optional single child: null when no variation point is set; it is persisted as local
		/// slot 3.
		/// </summary>
		private VariationPoint variationPoint;
		
		/// <summary>
		/// Built on first access of VariationPoint and cached for the lifetime of the instance.
		/// </summary>
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
		
		/// <summary>
		/// Number of persisted fields managed by the base class chain, set in the static
		/// constructor; every local slot index 0 to 3 is added to it to get the absolute field
		/// number.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 4 in the static constructor, one slot per persisted field declared in this class.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Local variables can be associated with debug information
		/// </summary>
		private IList<ImplementationDataTypeElement> localDebugDatas = new List<ImplementationDataTypeElement>();
		
		/// <summary>
		/// Reference to a parameter accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		private IList<ObjectReference> parameterAccessedForDebugRefs = new List<ObjectReference>();
		
		/// <summary>
		/// Reference to a variable accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		private IList<ObjectReference> variableAccessedForDebugRefs = new List<ObjectReference>();
		
		/// <summary>
		/// Initializes a new instance of the BswDebugInfo class.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected BswDebugInfo() : 
				base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the BswDebugInfo class.
		/// </summary>
		public BswDebugInfo(BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		
		/// <summary>
		/// Base name handed to ElementNameHelper by the owner-only constructor when it generates a
		/// new element name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				return "BswDebugInfo";
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the BswDebugInfo class.
		/// </summary>
		public BswDebugInfo(string name, BaseElement owner) : 
				base(name, owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the BswDebugInfo class.
		/// </summary>
		protected BswDebugInfo(BswDebugInfo source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Local variables can be associated with debug information
		/// </summary>
		public ICreateableListDescriptor<IImplementationDataTypeElement> LocalDebugDatas
		{
			// The descriptor is created once and cached, so all callers share one instance. It
			// reads the list through OpenAccessEnhancedGetlocalDebugDatas, which lets the state
			// manager load the list first. Its factory creates ImplementationDataTypeElement
			// instances owned by this object.
			get
			{
				if ((this.localDebugDatasDescriptor == null))
				{
					CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>.Checks checks = new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>.Checks();
					ICreateableListDescriptor<IImplementationDataTypeElement> localVariable0 = new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>("LocalDebugDatas", this, ((BaseElement owner) => 
							{
								return OpenAccessEnhancedGetlocalDebugDatas(((BswDebugInfo)(owner)));
							}), ((BaseElement owner) => 
							{
								return new ImplementationDataTypeElement(((BswDebugInfo)(owner)));
							}), checks, true, ((Func<BaseElement, IMixedContentDescriptor>)(null)), 0, 255);
					this.localDebugDatasDescriptor = localVariable0;
				}
				return this.localDebugDatasDescriptor;
			}
		}
		
		/// <summary>
		/// Reference to a parameter accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[UncheckedGetter()]
		public IORListDescriptor<IParameterDataPrototype> ParameterAccessedForDebugRefs
		{
			// Unlike LocalDebugDatas, no factory is passed here, so this descriptor only holds
			// references and never creates the referenced prototypes; it reads through the static
			// accessor so persistence loading applies.
			get
			{
				if ((this.parameterAccessedForDebugRefsDesriptor == null))
				{
					ORListDescriptor<IParameterDataPrototype>.Checks checks = new ORListDescriptor<IParameterDataPrototype>.Checks();
					IORListDescriptor<IParameterDataPrototype> localVariable0 = new ORListDescriptor<IParameterDataPrototype>("ParameterAccessedForDebugRefs", this, ((BaseElement owner) => 
							{
								return OpenAccessEnhancedGetparameterAccessedForDebugRefs(((BswDebugInfo)(owner)));
							}), checks, true, ((Func<BaseElement, IMixedContentDescriptor>)(null)), 0, 255);
					this.parameterAccessedForDebugRefsDesriptor = localVariable0;
				}
				return this.parameterAccessedForDebugRefsDesriptor;
			}
		}
		
		/// <summary>
		/// Reference to a variable accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[UncheckedGetter()]
		public IORListDescriptor<IVariableDataPrototype> VariableAccessedForDebugRefs
		{
			// Built the same way as ParameterAccessedForDebugRefs, but over the variable reference
			// list.
			get
			{
				if ((this.variableAccessedForDebugRefsDesriptor == null))
				{
					ORListDescriptor<IVariableDataPrototype>.Checks checks = new ORListDescriptor<IVariableDataPrototype>.Checks();
					IORListDescriptor<IVariableDataPrototype> localVariable0 = new ORListDescriptor<IVariableDataPrototype>("VariableAccessedForDebugRefs", this, ((BaseElement owner) => 
							{
								return OpenAccessEnhancedGetvariableAccessedForDebugRefs(((BswDebugInfo)(owner)));
							}), checks, true, ((Func<BaseElement, IMixedContentDescriptor>)(null)), 0, 255);
					this.variableAccessedForDebugRefsDesriptor = localVariable0;
				}
				return this.variableAccessedForDebugRefsDesriptor;
			}
		}
		
		[UncheckedGetter()]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			// A single-valued descriptor: it gets a getter, a setter and a factory. SetNew and
			// Clear in ReadFromXml therefore go through OpenAccessEnhancedSetvariationPoint and
			// the state manager.
			get
			{
				if ((this.variationPointDescriptor == null))
				{
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					ICreateablePropertyDescriptor<IVariationPoint> localVariable0 = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, ((BaseElement owner) => 
							{
								return OpenAccessEnhancedGetvariationPoint(((BswDebugInfo)(owner)));
							}), ((BaseElement owner, VariationPoint value) => 
							{
								OpenAccessEnhancedSetvariationPoint(((BswDebugInfo)(owner)), value);
							}), ((BaseElement owner) => 
							{
								return new VariationPoint(((BswDebugInfo)(owner)));
							}), checks, true, false);
					this.variationPointDescriptor = localVariable0;
				}
				return this.variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// Creates a new element for copy.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Uses the copy constructor, so only what the base copy constructor and copy protocol
			// carry over is copied here.
			return new BswDebugInfo(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Reads this element's data content from XML.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base reads the inherited content first, leaving the reader on the next element.
			// Each block below checks only the current element, so the blocks must stay in the
			// same order as the elements in the XML.
			base.ReadFromXml(reader, header);
			ARObject arObject;
			// Existing children are matched by short name and reused; a name not found creates a
			// new element. For example, existing [A, B, C] with XML children C then A: C is found
			// at index 2 while i is 0, so it moves to 0 when sorting is not default, and A is
			// matched next.
			if (reader.IsStartElement("LOCAL-DEBUG-DATAS", reader.NamespaceURI))
			{
				// An empty element has no content to read, with or without attributes.
				if (reader.IsEmptyElement)
				{
					// Skips the empty element so the next block sees the following sibling.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					reader.Read();
					reader.MoveToContent();
					// The loop ends when no further child header can be read, which the null check
					// relies on.
					IdentifiableHeader header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int i = 0;
					while ((header2 != null))
					{
						int indexInParent;
						// indexInParent reports where the matched element currently sits, so it
						// can be compared with its position in the document.
						arObject = XmlReaderHelper.TryGetByShortName(this.LocalDebugDatas, header2.ShortName, out indexInParent, false);
						if ((arObject == null))
						{
							arObject = ((ARObject)(this.LocalDebugDatas.AddNew()));
						}
						else
						{
							// Reordering happens only when the list does not use default sorting
							// and the element is not already at position i.
							if ((!this.LocalDebugDatas.IsDefaultSorting && (i != indexInParent)))
							{
								this.LocalDebugDatas.TryMove(((ImplementationDataTypeElement)(arObject)), i);
							}
						}
						// i counts children read so far; it is the position the next matched child
						// should occupy.
						i = (i + 1);
						((Referrable)(arObject)).TouchedByXmlRead = true;
						// The header overload is used because the child's header has already been
						// consumed above.
						arObject.ReadFromXml(reader, header2);
						// Moves past the child's end so the next header read starts at the
						// following sibling.
						XmlReaderHelper.SkipOutToNext(reader);
						header2 = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Steps out of the LOCAL-DEBUG-DATAS container.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Called whether or not the container was present, after the loop has set
			// TouchedByXmlRead on each element it read.
			XmlReaderHelper.DeleteUntouched(this.LocalDebugDatas);
			// Cleared first, so the references afterwards reflect only the XML; a missing or empty
			// element leaves the list empty.
			this.ParameterAccessedForDebugRefs.Clear();
			if (reader.IsStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REFS", reader.NamespaceURI))
			{
				if ((!reader.IsEmptyElement))
				{
					reader.Read();
					reader.MoveToContent();
					// The loop stops at the container's end tag, so each
					// ReadObjectReferenceContent call must advance the reader past one reference.
					while ((reader.NodeType != XmlNodeType.EndElement))
					{
						string ns;
						string shortName;
						// The namespace and short name read with each reference are stored
						// alongside it.
						this.ParameterAccessedForDebugRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out ns, out shortName), ns, shortName);
					}
				}
				// Runs for both empty and non-empty containers, leaving the reader on the
				// following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			// Same clear-then-read scheme as the parameter references.
			this.VariableAccessedForDebugRefs.Clear();
			if (reader.IsStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REFS", reader.NamespaceURI))
			{
				if ((!reader.IsEmptyElement))
				{
					reader.Read();
					reader.MoveToContent();
					while ((reader.NodeType != XmlNodeType.EndElement))
					{
						string ns;
						string shortName;
						this.VariableAccessedForDebugRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out ns, out shortName), ns, shortName);
					}
				}
				XmlReaderHelper.SkipOutToNext(reader);
			}
			// An existing variation point is reused and overwritten; otherwise SetNew creates one
			// through the descriptor's factory.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				arObject = ((ARObject)(this.VariationPoint.Value));
				if ((arObject == null))
				{
					arObject = ((ARObject)(this.VariationPoint.SetNew()));
				}
				// The header-less overload is used here, unlike for the local debug data children.
				arObject.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the XML has no VARIATION-POINT, any variation point held in memory is
				// removed so the element matches the document.
				if ((this.VariationPoint.Value != null))
				{
					this.VariationPoint.Clear();
				}
			}
		}
		
		/// <summary>
		/// Write this element to XML.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, mirroring the order ReadFromXml expects.
			base.WriteToXml(writer);
			// An empty list writes no container at all; on reading, the absent container leads to
			// DeleteUntouched with no element flagged in this pass.
			if ((this.LocalDebugDatas.Count > 0))
			{
				writer.WriteStartElement("LOCAL-DEBUG-DATAS");
				foreach (ImplementationDataTypeElement anImplementationDataTypeElement in this.LocalDebugDatas)
				{
					// Each child is wrapped in its own tag, but ReadFromXml matches children by
					// header and does not check this tag name.
					writer.WriteStartElement("IMPLEMENTATION-DATA-TYPE-ELEMENT");
					anImplementationDataTypeElement.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// The raw list is reached through the static accessor rather than the descriptor.
			if ((OpenAccessEnhancedGetparameterAccessedForDebugRefs(this).Count > 0))
			{
				writer.WriteStartElement("PARAMETER-ACCESSED-FOR-DEBUG-REFS");
				foreach (ObjectReference anObjectReference in OpenAccessEnhancedGetparameterAccessedForDebugRefs(this))
				{
					ObjectReferenceState refState = anObjectReference.ReferenceState;
					ARPathExportInformation pathInfo = refState.ExportInformation;
					// References whose export path is null or empty are skipped. If all are
					// skipped, an empty container is still written, which ReadFromXml reads back
					// as an empty list.
					if ((!string.IsNullOrEmpty(pathInfo.Path)))
					{
						XmlReaderHelper.WriteObjectReference(writer, anObjectReference, "PARAMETER-ACCESSED-FOR-DEBUG-REF");
					}
				}
				writer.WriteEndElement();
			}
			if ((OpenAccessEnhancedGetvariableAccessedForDebugRefs(this).Count > 0))
			{
				writer.WriteStartElement("VARIABLE-ACCESSED-FOR-DEBUG-REFS");
				foreach (ObjectReference anObjectReference in OpenAccessEnhancedGetvariableAccessedForDebugRefs(this))
				{
					// Same path filter as for parameter references.
					if ((!string.IsNullOrEmpty(anObjectReference.ReferenceState.ExportInformation.Path)))
					{
						XmlReaderHelper.WriteObjectReference(writer, anObjectReference, "VARIABLE-ACCESSED-FOR-DEBUG-REF");
					}
				}
				writer.WriteEndElement();
			}
			// The variation point is written only when one is set.
			if ((OpenAccessEnhancedGetvariationPoint(this) != null))
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Local variables can be associated with debug information
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ImplementationDataTypeElement> OpenAccessEnhancedGetlocalDebugDatas(BswDebugInfo owner)
		{
			// If a state manager is attached and the slot is not yet loaded, the value comes from
			// the state manager. In every other case the in-memory field is returned.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Absolute slot number: for example, with 10 inherited fields, local slot 0
				// becomes slot 10.
				int slotIndex = (0 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, slotIndex) == false))
				{
					return ((IList<ImplementationDataTypeElement>)(stateManager.GetObjectField(owner, slotIndex, owner.localDebugDatas)));
				}
			}
			return owner.localDebugDatas;
		}
		
		/// <summary>
		/// Local variables can be associated with debug information
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlocalDebugDatas(BswDebugInfo owner, IList<ImplementationDataTypeElement> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// With a state manager, both the old and new values go to the manager instead of
				// being assigned here. Without one, the field is set directly.
				stateManager.SetObjectField(owner, (0 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount), owner.localDebugDatas, value);
			}
			else
			{
				owner.localDebugDatas = value;
			}
		}
		
		/// <summary>
		/// Reference to a parameter accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetparameterAccessedForDebugRefs(BswDebugInfo owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Local slot 1, matching fieldRegistry[1] and case 1 in ReplaceField and
				// ProvideField.
				int slotIndex = (1 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, slotIndex) == false))
				{
					return ((IList<ObjectReference>)(stateManager.GetObjectField(owner, slotIndex, owner.parameterAccessedForDebugRefs)));
				}
			}
			return owner.parameterAccessedForDebugRefs;
		}
		
		/// <summary>
		/// Reference to a parameter accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetparameterAccessedForDebugRefs(BswDebugInfo owner, IList<ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (1 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount), owner.parameterAccessedForDebugRefs, value);
			}
			else
			{
				owner.parameterAccessedForDebugRefs = value;
			}
		}
		
		/// <summary>
		/// Reference to a variable accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<ObjectReference> OpenAccessEnhancedGetvariableAccessedForDebugRefs(BswDebugInfo owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Local slot 2, matching fieldRegistry[2] and case 2 in ReplaceField and
				// ProvideField.
				int slotIndex = (2 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, slotIndex) == false))
				{
					return ((IList<ObjectReference>)(stateManager.GetObjectField(owner, slotIndex, owner.variableAccessedForDebugRefs)));
				}
			}
			return owner.variableAccessedForDebugRefs;
		}
		
		/// <summary>
		/// Reference to a variable accessed in active code within the BSW module instruction
		/// for the purpose of debugging.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariableAccessedForDebugRefs(BswDebugInfo owner, IList<ObjectReference> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (2 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount), owner.variableAccessedForDebugRefs, value);
			}
			else
			{
				owner.variableAccessedForDebugRefs = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswDebugInfo owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				// Local slot 3, matching fieldRegistry[3] and case 3 in ReplaceField and
				// ProvideField.
				int slotIndex = (3 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, slotIndex) == false))
				{
					return ((VariationPoint)(stateManager.GetObjectField(owner, slotIndex, owner.variationPoint)));
				}
			}
			return owner.variationPoint;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(BswDebugInfo owner, VariationPoint value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null))
			{
				stateManager.SetObjectField(owner, (3 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber is absolute, so the inherited count is subtracted to find the local
			// slot. For example, with 10 inherited fields, 12 maps to case 2, and 5 maps to -5,
			// which goes to the base class.
			switch ((fieldNumber - BswDebugInfo.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					// The value from the state manager is stored straight into the field,
					// bypassing the accessors.
					this.localDebugDatas = ((IList<ImplementationDataTypeElement>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this.parameterAccessedForDebugRefs = ((IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this.variableAccessedForDebugRefs = ((IList<ObjectReference>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 3:
					this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of ReplaceField: it hands the current field value to the state manager,
			// using the same slot numbering.
			switch ((fieldNumber - BswDebugInfo.OpenAccessEnhancedInheritedFieldCount))
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.localDebugDatas);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.parameterAccessedForDebugRefs);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variableAccessedForDebugRefs);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Registered as the factory in the static constructor; it uses the protected ORM-only
			// constructor.
			return new BswDebugInfo();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		static BswDebugInfo()
		{
			// The slot count, the registry order and the case numbers above must all agree.
			BswDebugInfo.OpenAccessEnhancedSlotCount = 4;
			// The inherited count is taken from Identifiable here, before the type is used, so
			// every slot index computed later includes it.
			BswDebugInfo.OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			// Fields are looked up by name through reflection. Renaming a field therefore means
			// updating this string too, because GetField returns null for an unknown name.
			fieldRegistry[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswDebugInfo).GetField("localDebugDatas", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "LocalDebugDatas");
			fieldRegistry[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswDebugInfo).GetField("parameterAccessedForDebugRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ParameterAccessedForDebugRefs");
			fieldRegistry[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswDebugInfo).GetField("variableAccessedForDebugRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariableAccessedForDebugRefs");
			fieldRegistry[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswDebugInfo).GetField("variationPoint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VariationPoint");
			System.Type baseType = typeof(Identifiable);
			System.Type declaredType = null;
			// Registers the type with Identifiable as its base, the four-field registry and the
			// factory method.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswDebugInfo), declaredType, fieldRegistry, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(BswDebugInfo.OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields for this class: 4 plus the inherited count, built the same way
			// this class takes Identifiable's count in the static constructor.
			return (4 + BswDebugInfo.OpenAccessEnhancedInheritedFieldCount);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
		{
			// A new instance is bound to the given state manager and its flags are reset before
			// being returned.
			BswDebugInfo instance = new BswDebugInfo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same steps as the overload above.
			BswDebugInfo instance = new BswDebugInfo();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The base clone is cast back to this type; no field of this class is adjusted
			// afterwards.
			BswDebugInfo clone = ((BswDebugInfo)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
	}
}
