/*
 * An abstract persistent entity that adds three fields to EcucIndexableValue: a definition
 * reference, a list of annotations and an optional variation point. Public code reaches them
 * through descriptor objects that are built on first use and cached. Their lambdas call static
 * accessors, which go through the OpenAccess state manager when the object is managed and touch
 * the backing field directly when it is not. ReadFromXml and WriteToXml run the base class first
 * and then handle DEFINITION-REF, ANNOTATIONS and VARIATION-POINT in that order. Each field has a
 * local number, 0 for annotations, 1 for definitionRef and 2 for variationPoint, added to the
 * inherited count; the registry, accessors, ReplaceField and ProvideField must all agree on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Collections;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Annotation = torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate
{
	/// <preliminary/>
	[PersistentAttribute()]
	[ContextIDAttribute(101, 1000, 183)]
	public  abstract class EcucAbstractReferenceValue : EcucIndexableValue, IEcucAbstractReferenceValue
	{
		/// <summary>
		/// Takes no owner, unlike the public constructor, and is marked obsolete so any caller
		/// other than the persistence layer gets a warning.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected EcucAbstractReferenceValue()
		{
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		static EcucAbstractReferenceValue()
		{
			// Three is the number of persistent fields this type declares; it must change if a
			// field is added or removed.
			OpenAccessEnhancedSlotCount = 3;
			// Every local field number is offset by this count, so it is read from the base type
			// before any accessor runs. For example, if the base reports 10 managed fields,
			// annotations, definitionRef and variationPoint become fields 10, 11 and 12.
			OpenAccessEnhancedInheritedFieldCount = EcucIndexableValue.OpenAccessEnhancedGetManagedFieldCount();
			// The array order (annotations, definitionRef, variationPoint) has to match the local
			// numbers 0, 1 and 2 used by the accessors and the switch statements below.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
			{ new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucAbstractReferenceValue).GetField("annotations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"Annotations"),new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucAbstractReferenceValue).GetField("definitionRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"DefinitionRef"),new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucAbstractReferenceValue).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"VariationPoint") };
			// Registers the type with EcucIndexableValue as its persistent base, so field
			// numbering carries on from the base's fields.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucAbstractReferenceValue),null,fieldInfo,typeof(EcucIndexableValue),null);
		}
		private ObjectReference definitionRef;

		private IORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> definitionRefDescriptor;

		private ICreateableListDescriptor<Annotation.IAnnotation> annotationsDescriptor;

		private VariationPoint variationPoint;

		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// Starts as an empty list, so an unmanaged new instance never has a null annotations list.
		/// </summary>
		private IList<Annotation.Annotation> annotations = new List<Annotation.Annotation>();

		/// <preliminary/>
		public EcucAbstractReferenceValue( BaseElement owner) : base(owner)
		{
		}

		/// <preliminary/>
		protected EcucAbstractReferenceValue( EcucAbstractReferenceValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source,newOwner,copyProtocol)
		{
		}
		/// <summary>
		/// Builds the descriptor once and reuses it. Its getter and setter lambdas cast the owner
		/// back to this type and go through the static accessors, so a managed instance's reads and
		/// writes pass through the state manager.
		/// </summary>
		[UncheckedGetterAttribute()]

		/// <preliminary/>
		public IORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> DefinitionRef
		{
			get
			{
				if (this.definitionRefDescriptor == null)
				{
					ORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef>.Checks checks = new ORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef>.Checks();
					ORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> descriptor = new ORPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef>("DefinitionRef",this,(owner)=>OpenAccessEnhancedGetdefinitionRef(((EcucAbstractReferenceValue)owner)),(owner,value)=>OpenAccessEnhancedSetdefinitionRef(((EcucAbstractReferenceValue)owner),value),checks,true,true);
					this.definitionRefDescriptor = descriptor;
				}
				return this.definitionRefDescriptor;
			}
		}

		/// <preliminary/>
		public ICreateableListDescriptor<Annotation.IAnnotation> Annotations
		{
			get
			{
				if (this.annotationsDescriptor == null)
				{
					CreateableListDescriptor<Annotation.IAnnotation,Annotation.Annotation>.Checks checks = new CreateableListDescriptor<Annotation.IAnnotation,Annotation.Annotation>.Checks();
					// Gets only a list getter and a factory, with no setter. Each new item is
					// created as an Annotation owned by this element, and the list itself is
					// changed in place.
					CreateableListDescriptor<Annotation.IAnnotation,Annotation.Annotation> descriptor = new CreateableListDescriptor<Annotation.IAnnotation,Annotation.Annotation>("Annotations",this,owner=>OpenAccessEnhancedGetannotations(((EcucAbstractReferenceValue)owner)),owner=>new Annotation.Annotation(((EcucAbstractReferenceValue)owner)),checks,true,(Func<BaseElement,IMixedContentDescriptor>)null,0,255);
					this.annotationsDescriptor = descriptor;
				}
				return this.annotationsDescriptor;
			}
		}
		[UncheckedGetterAttribute()]

		/// <preliminary/>
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (this.variationPointDescriptor == null)
				{
					CreateablePropertyDescriptor<IVariationPoint,VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>.Checks();
					// Gets a getter, a setter and a factory. The factory lets SetNew create a
					// VariationPoint owned by this element.
					CreateablePropertyDescriptor<IVariationPoint,VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>("VariationPoint",this,owner=>OpenAccessEnhancedGetvariationPoint(((EcucAbstractReferenceValue)owner)),(owner,value)=>OpenAccessEnhancedSetvariationPoint(((EcucAbstractReferenceValue)owner),value),owner=>new VariationPoint(((EcucAbstractReferenceValue)owner)),checks,true,false);
					this.variationPointDescriptor = descriptor;
				}
				return this.variationPointDescriptor;
			}
		}

		/// <preliminary/>
		public override void ReadFromXml( XmlReader reader, IdentifiableHeader header)
		{
			// The base reads its content first, which leaves the reader on this type's first
			// child. Each of the three elements is checked only once at the current position, so
			// they are recognized only in the order DEFINITION-REF, ANNOTATIONS, VARIATION-POINT.
			base.ReadFromXml(reader,header);
			// Clearing first means that if the element is missing, the property ends up empty
			// instead of keeping a value from an earlier read.
			this.DefinitionRef.Clear();
			if (reader.IsStartElement("DEFINITION-REF",reader.NamespaceURI))
			{
				string declaredNamespace = null;
				string at = null;
				// The helper returns the reference and also gives back the declared namespace and
				// the at value through out parameters. All three are passed to Set.
				this.DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader,out declaredNamespace,out at),declaredNamespace,at);
			}
			this.Annotations.Clear();
			if (reader.IsStartElement("ANNOTATIONS",reader.NamespaceURI))
			{
				// A self-closed ANNOTATIONS has no children and no end tag, so
				// it is skipped at once. Entering the loop would look for an EndElement that never
				// comes.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Steps into the first child. MoveToContent then skips whitespace and similar
					// nodes so the loop test sees an element or the end tag.
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != XmlNodeType.EndElement)
					{
						// AddNew appends an owned Annotation, and that Annotation reads its own
						// content. SkipOutToNext then moves to the next sibling so the loop can
						// continue.
						Annotation.Annotation element = (Annotation.Annotation)this.Annotations.AddNew();
						element.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}
					// Moves past the ANNOTATIONS end tag to whatever element follows.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			if (reader.IsStartElement("VARIATION-POINT",reader.NamespaceURI))
			{
				// Reuses an existing variation point if there is one and creates one through
				// SetNew only if the value is null.
				VariationPoint value = (VariationPoint)this.VariationPoint.Value;
				if (value == null)
				{
					value = (VariationPoint)this.VariationPoint.SetNew();
				}
				value.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (this.VariationPoint.Value != null)
			{
				// When the element is missing, any old variation point is removed, matching how
				// the other two properties are cleared.
				this.VariationPoint.Clear();
			}
		}

		/// <preliminary/>
		public override void WriteToXml( XmlWriter writer)
		{
			// Writes in the same order that ReadFromXml expects, starting with the base content.
			base.WriteToXml(writer);
			if (OpenAccessEnhancedGetdefinitionRef(this) != null)
			{
				// A reference whose export path is null or empty is not written at all, so reading
				// the output back leaves DefinitionRef empty.
				if (!String.IsNullOrEmpty(OpenAccessEnhancedGetdefinitionRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer,OpenAccessEnhancedGetdefinitionRef(this),"DEFINITION-REF");
				}
			}
			// The ANNOTATIONS wrapper is left out when the list is empty. Each child gets its own
			// ANNOTATION element, and the child writes only what goes inside it.
			if (this.Annotations.Count > 0)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (Annotation.Annotation child in this.Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
					child.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// VARIATION-POINT is written only when a value is set, which matches the read side
			// clearing it when the element is absent.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static IList<Annotation.Annotation> OpenAccessEnhancedGetannotations(EcucAbstractReferenceValue owner)
		{
			// For a managed instance whose field is not loaded yet, the state manager supplies the
			// value and is given the current field as a fallback. Otherwise the backing field is
			// returned as it is.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner,fieldNo))
				{
					return (IList<Annotation.Annotation>)stateManager.GetObjectField(owner,fieldNo,owner.annotations);
				}
			}
			return owner.annotations;
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetannotations(EcucAbstractReferenceValue owner, IList<Annotation.Annotation> value)
		{
			// A managed instance passes both the old and the new value to the state manager
			// instead of assigning the field. An unmanaged one assigns the field directly.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner,0 + OpenAccessEnhancedInheritedFieldCount, owner.annotations,value);
			}
			else
			{
				owner.annotations = value;
			}
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetdefinitionRef(EcucAbstractReferenceValue owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 1, which matches the registry entry for definitionRef.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner,fieldNo))
				{
					return (ObjectReference)stateManager.GetObjectField(owner,fieldNo,owner.definitionRef);
				}
			}
			return owner.definitionRef;
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdefinitionRef(EcucAbstractReferenceValue owner, ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner,1 + OpenAccessEnhancedInheritedFieldCount, owner.definitionRef,value);
			}
			else
			{
				owner.definitionRef = value;
			}
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static VariationPoint OpenAccessEnhancedGetvariationPoint(EcucAbstractReferenceValue owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Local field 2, which matches the registry entry for variationPoint.
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner,fieldNo))
				{
					return (VariationPoint)stateManager.GetObjectField(owner,fieldNo,owner.variationPoint);
				}
			}
			return owner.variationPoint;
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariationPoint(EcucAbstractReferenceValue owner, VariationPoint value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner,2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint,value);
			}
			else
			{
				owner.variationPoint = value;
			}
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Replace fields declared in this type
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Subtracting the inherited count turns the global number into a local one. With
				// 10 inherited fields, number 12 becomes case 2 (variationPoint), while number 4
				// becomes -6 and falls through to the base class.
				case 0:
					this.annotations = (IList<Annotation.Annotation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;

				case 1:
					this.definitionRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;

				case 2:
					this.variationPoint = (VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;

				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}

		/// <preliminary/>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Provide fields declared in this type
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Uses the same mapping as ReplaceField, handing the current field value to the
				// state manager. Any number outside 0 to 2 is passed to the base class.
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.annotations);
					break;

				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.definitionRef);
					break;

				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
					break;

				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// A subclass uses this total as its own inherited count, so its fields are numbered
			// after these three.
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			// Returns null because this type is abstract and creates no instance of its own.
			return null;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			return null;
		}
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone apart from the cast to this type.
			EcucAbstractReferenceValue result = (EcucAbstractReferenceValue)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		static readonly int OpenAccessEnhancedSlotCount;
		static readonly int OpenAccessEnhancedInheritedFieldCount;
	}
}
