/*
 * Defines a persistent container definition holding three ordered child lists: parameter
 * definitions, reference definitions and nested sub-containers. It also holds an optional
 * multiple-configuration flag. Each list is exposed through a descriptor that is built on first
 * use. ReadFromXml merges an XML element into the existing objects: it reuses children matched by
 * short name, replaces children whose element type changed, reorders them to file order and then
 * passes each list to DeleteUntouched. WriteToXml emits the same elements in the same fixed order,
 * so the two methods round-trip. The fields are read and written through static OpenAccess
 * accessors that defer to the object's state manager when one is attached, and the static
 * constructor registers them in field slots numbered after the base class's managed fields.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucContainerValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
// ReSharper disable RedundantUsingDirective

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    #region class EcucParamConfContainerDef

	/// <summary>
	/// OpenAccess persists the class. An instance can sit in the SubContainers list of another
	/// instance, so containers form a tree that ReadFromXml and WriteToXml walk by recursion.
	/// </summary>
	[Telerik.OpenAccess.Persistent]
	[ContextID(101, 1000, 148)]
	public class EcucParamConfContainerDef: EcucContainerDef, IEcucParamConfContainerDef, IEcucContainerDef, IEcucDefinitionElement, IIdentifiable, IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, IDefinitionRef, IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
	{
		#region Constructors

		/// <exclude />
		[Obsolete("Only ORM purposes")]
		protected EcucParamConfContainerDef()
			: base()
		{
		}
		
		/// <exclude />
        public EcucParamConfContainerDef(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner,DefaultName,null), owner)
		{
        }

        /// <summary>
        /// The owner-only constructor passes this base name, together with the owner, to
        /// ElementNameHelper.CreateNewDefaultName to obtain the starting short name. ReadFromXml
        /// later calls ReadFromXml on the child with its header.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                // Kept equal to the class name.
                return "EcucParamConfContainerDef";
            }
        }

        /// <exclude />
        public EcucParamConfContainerDef(string name, BaseElement owner)
			: base(name, owner)
		{
		}	
	
		/// <exclude />
        protected EcucParamConfContainerDef(EcucParamConfContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// The descriptor is created on the first read and cached in
		/// multipleConfigurationContainerDescriptor, so every later read returns the same object.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<bool?> MultipleConfigurationContainer
		{
            get
            {
                if (multipleConfigurationContainerDescriptor == null)
                {
                    // Nothing is added to this Checks object before it is handed over; the
                    // descriptor gets it in its initial state.
                    PrimitiveDescriptor<bool?>.Checks checks = new PrimitiveDescriptor<bool?>.Checks();
                    // The getter and setter lambdas take the owner they are invoked for and go
                    // through the static OpenAccess accessors, so reads and writes made through
                    // the descriptor pass through the state manager. A null value means the flag
                    // is unset: WriteToXml then writes no element.
                    multipleConfigurationContainerDescriptor = new PrimitiveDescriptor<bool?>("MultipleConfigurationContainer", this, owner => OpenAccessEnhancedGetmultipleConfigurationContainer((EcucParamConfContainerDef)owner), (owner, value) => OpenAccessEnhancedSetmultipleConfigurationContainer((EcucParamConfContainerDef)owner, (bool?)value), checks, true, true);
                }
                return multipleConfigurationContainerDescriptor;
            }
		}
		
		/// <summary>
		/// Built lazily, like the flag descriptor, and cached in parametersDescriptor; the 0 and
		/// 255 passed below are the minimum and maximum occurrence bytes.
		/// </summary>
		public EcucParamConfContainerDefDescriptors.IParametersDescriptor Parameters
		{
            get
            {
                if (parametersDescriptor == null)
                {
                    // The descriptor constructor reads each Check property of this fresh, empty
                    // Checks object once and keeps the resulting delegate. AddCheck calls made on
                    // a Checks object after that point would not reach an existing descriptor.
                    ParametersDescriptor.ParametersChecks checks = new ParametersDescriptor.ParametersChecks();
                    // The list getter is the static accessor, not the raw field, so a list the
                    // state manager has not loaded yet is fetched through it on access.
                    parametersDescriptor = new ParametersDescriptor("Parameters", this, owner => OpenAccessEnhancedGetparameters((EcucParamConfContainerDef)owner), checks, true, 0, 255);
                }
				return parametersDescriptor;
			}
		}
		
		/// <summary>
		/// Same lazy pattern for the reference list, with the same 0 to 255 occurrence bounds.
		/// </summary>
		public EcucParamConfContainerDefDescriptors.IReferencesDescriptor References
		{
            get
            {
                if (referencesDescriptor == null)
                {
                    ReferencesDescriptor.ReferencesChecks checks = new ReferencesDescriptor.ReferencesChecks();
                    // The lambda casts its owner argument; this holds here because the descriptor
                    // is always created with this as owner.
                    referencesDescriptor = new ReferencesDescriptor("References", this, owner => OpenAccessEnhancedGetreferences((EcucParamConfContainerDef)owner), checks, true, 0, 255);
                }
				return referencesDescriptor;
			}
		}
		
		/// <summary>
		/// Same lazy pattern for nested containers. These can be EcucParamConfContainerDef again,
		/// which gives the recursive structure.
		/// </summary>
		public EcucParamConfContainerDefDescriptors.ISubContainersDescriptor SubContainers
		{
            get
            {
                if (subContainersDescriptor == null)
                {
                    SubContainersDescriptor.SubContainersChecks checks = new SubContainersDescriptor.SubContainersChecks();
                    // The bounds passed are 0 and 255, the same as for the other two lists.
                    subContainersDescriptor = new SubContainersDescriptor("SubContainers", this, owner => OpenAccessEnhancedGetsubContainers((EcucParamConfContainerDef)owner), checks, true, 0, 255);
                }
				return subContainersDescriptor;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Copying goes through the protected copy constructor, which hands source, new owner and
		/// copy protocol to the base copy constructor.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucParamConfContainerDef(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// The XmlReader is forward-only, so the order of steps is fixed: first the base content,
		/// then MULTIPLE-CONFIGURATION-CONTAINER, PARAMETERS, REFERENCES and SUB-CONTAINERS. An
		/// element that appears out of this order is not matched where it is tested.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class must consume its own leading elements first. Otherwise the reader
			// would not yet stand on the first element handled here.
			base.ReadFromXml(reader, header);
			
			// The flag is reset before the test, so a file without the element leaves the flag
			// null instead of keeping a value from before the read.
			MultipleConfigurationContainer.Set(null);
			// Passing reader.NamespaceURI makes the test compare the local name within the current
			// node's own namespace.
			if (reader.IsStartElement("MULTIPLE-CONFIGURATION-CONTAINER", reader.NamespaceURI))
			{
				// An element that has content, or that carries attributes, is parsed. A bare empty
				// element is skipped, and the flag stays null from the reset above.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// ReadElementContentAsBoolean accepts the xs:boolean forms true, false, 1 and
					// 0, and leaves the reader past the end tag. For example, the content 1 stores
					// true.
					MultipleConfigurationContainer.Set(reader.ReadElementContentAsBoolean());
				}
				else
				{
					// Moves the reader on from the empty element without storing a value.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			
			// Each child list is merged in place rather than rebuilt. Existing children keep their
			// identity when the file still lists them under the same short name and element type.
			if (reader.IsStartElement("PARAMETERS", reader.NamespaceURI))
			{
				// An empty PARAMETERS element takes the else branch. No child is flagged in that
				// case, and the list still reaches DeleteUntouched below.
				if (!reader.IsEmptyElement)
				{
					// Read steps inside the wrapper, and MoveToContent then skips whitespace and
					// comments so the reader stands on the first child element.
					reader.Read();
					reader.MoveToContent();
					
					// The header supplies the element name used by the switch and the short name
					// used for matching. The loop ends when ReadIdentifiableHeader returns null.
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					// childIndex is the position the next matched child should have, counted in
					// file order from 0.
					int childIndex = 0;
					while (childHeader != null)
					{
						ARObject child;
						// The nine names here are the same element names that WriteToXml emits for
						// the nine parameter types.
						switch (childHeader.ElementName)
						{
							// A parameter short name found in the list is reused; the out index
							// gives its current position, which is compared with childIndex below.
							case "ECUC-ADD-INFO-PARAM-DEF":
								// The index variables are numbered index, index1, index2 and so on
								// because out variables declared in switch sections share the
								// switch block's scope, and one name cannot be declared twice
								// there.
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index, false);
								
								// A child with the same short name but a different type is deleted
								// and then recreated. For example, an existing EcucBooleanParamDef
								// "X" read from an ECUC-ADD-INFO-PARAM-DEF element is replaced by
								// a new EcucAddInfoParamDef.
								if (child != null && !(child is EcucAddInfoParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									// New children are created through the descriptor's AddNew
									// method, so they go through the same check delegate and
									// creation path as a creation from outside the reader.
									child = (ARObject)Parameters.AddNewEcucAddInfoParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index))
								{
									Parameters.TryMove((EcucAddInfoParamDef)child, childIndex);
								}
								
								// The counter advances for reused and new children alike, so
								// childIndex always equals the number of children handled so far.
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								// The child parses its own content from the reader, using the
								// header already read for it.
								child.ReadFromXml(reader, childHeader);
								// Moves the reader past this child so that the next header read
								// starts at the following sibling.
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-BOOLEAN-PARAM-DEF maps to EcucBooleanParamDef and
							// AddNewEcucBooleanParamDef; the reuse, retype, reorder and flag steps
							// are unchanged.
							case "ECUC-BOOLEAN-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index1, false);
								
								if (child != null && !(child is EcucBooleanParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									// The new object comes back typed as the interface and is cast
									// to ARObject so the shared steps below can use it.
									child = (ARObject)Parameters.AddNewEcucBooleanParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index1))
								{
									Parameters.TryMove((EcucBooleanParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-ENUMERATION-PARAM-DEF maps to EcucEnumerationParamDef.
							case "ECUC-ENUMERATION-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index2, false);
								
								if (child != null && !(child is EcucEnumerationParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucEnumerationParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index2))
								{
									Parameters.TryMove((EcucEnumerationParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-FLOAT-PARAM-DEF maps to EcucFloatParamDef.
							case "ECUC-FLOAT-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index3, false);
								
								if (child != null && !(child is EcucFloatParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucFloatParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index3))
								{
									Parameters.TryMove((EcucFloatParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-FUNCTION-NAME-DEF maps to EcucFunctionNameDef.
							case "ECUC-FUNCTION-NAME-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index4, false);
								
								if (child != null && !(child is EcucFunctionNameDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucFunctionNameDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index4))
								{
									Parameters.TryMove((EcucFunctionNameDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-INTEGER-PARAM-DEF maps to EcucIntegerParamDef.
							case "ECUC-INTEGER-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index5, false);
								
								if (child != null && !(child is EcucIntegerParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucIntegerParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index5))
								{
									Parameters.TryMove((EcucIntegerParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-LINKER-SYMBOL-DEF maps to EcucLinkerSymbolDef.
							case "ECUC-LINKER-SYMBOL-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index6, false);
								
								if (child != null && !(child is EcucLinkerSymbolDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucLinkerSymbolDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index6))
								{
									Parameters.TryMove((EcucLinkerSymbolDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-MULTILINE-STRING-PARAM-DEF maps to EcucMultilineStringParamDef.
							case "ECUC-MULTILINE-STRING-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index7, false);
								
								if (child != null && !(child is EcucMultilineStringParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucMultilineStringParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index7))
								{
									Parameters.TryMove((EcucMultilineStringParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-STRING-PARAM-DEF maps to EcucStringParamDef, the last of the
							// nine parameter element names.
							case "ECUC-STRING-PARAM-DEF":
								child = XmlReaderHelper.TryGetByShortName(Parameters, childHeader.ShortName, out int index8, false);
								
								if (child != null && !(child is EcucStringParamDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)Parameters.AddNewEcucStringParamDef();
								}
								else if ((!Parameters.IsDefaultSorting) && (childIndex != index8))
								{
									Parameters.TryMove((EcucStringParamDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
								
						// Skips whitespace between siblings so that the header read starts on an
						// element or on the wrapper's end tag.
						reader.MoveToContent();
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// After the last child, this moves the reader past the PARAMETERS end tag so
					// the REFERENCES test sees the next element.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Runs even when PARAMETERS was absent or empty. In that case no child was flagged
			// during this read.
			XmlReaderHelper.DeleteUntouched(Parameters);
			
			// References follow the same merge steps as parameters, with their own childIndex
			// starting again at 0.
			if (reader.IsStartElement("REFERENCES", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int childIndex = 0;
					while (childHeader != null)
					{
						ARObject child;
						switch (childHeader.ElementName)
						{
							// ECUC-CHOICE-REFERENCE-DEF maps to EcucChoiceReferenceDef; the lookup
							// searches only the References list, so a parameter with the same
							// short name is not matched.
							case "ECUC-CHOICE-REFERENCE-DEF":
								child = XmlReaderHelper.TryGetByShortName(References, childHeader.ShortName, out int index, false);
								
								// A reference of another subtype with this short name is deleted
								// and recreated as the type named by the element.
								if (child != null && !(child is EcucChoiceReferenceDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)References.AddNewEcucChoiceReferenceDef();
								}
								else if ((!References.IsDefaultSorting) && (childIndex != index))
								{
									// Reorders within References only; the positions in the other
									// two lists are independent of this one.
									References.TryMove((EcucChoiceReferenceDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-FOREIGN-REFERENCE-DEF maps to EcucForeignReferenceDef.
							case "ECUC-FOREIGN-REFERENCE-DEF":
								child = XmlReaderHelper.TryGetByShortName(References, childHeader.ShortName, out int index1, false);
								
								if (child != null && !(child is EcucForeignReferenceDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)References.AddNewEcucForeignReferenceDef();
								}
								else if ((!References.IsDefaultSorting) && (childIndex != index1))
								{
									References.TryMove((EcucForeignReferenceDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-INSTANCE-REFERENCE-DEF maps to EcucInstanceReferenceDef.
							case "ECUC-INSTANCE-REFERENCE-DEF":
								child = XmlReaderHelper.TryGetByShortName(References, childHeader.ShortName, out int index2, false);
								
								if (child != null && !(child is EcucInstanceReferenceDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)References.AddNewEcucInstanceReferenceDef();
								}
								else if ((!References.IsDefaultSorting) && (childIndex != index2))
								{
									References.TryMove((EcucInstanceReferenceDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-REFERENCE-DEF maps to EcucReferenceDef.
							case "ECUC-REFERENCE-DEF":
								child = XmlReaderHelper.TryGetByShortName(References, childHeader.ShortName, out int index3, false);
								
								if (child != null && !(child is EcucReferenceDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)References.AddNewEcucReferenceDef();
								}
								else if ((!References.IsDefaultSorting) && (childIndex != index3))
								{
									References.TryMove((EcucReferenceDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-SYMBOLIC-NAME-REFERENCE-DEF maps to
							// EcucSymbolicNameReferenceDef.
							case "ECUC-SYMBOLIC-NAME-REFERENCE-DEF":
								child = XmlReaderHelper.TryGetByShortName(References, childHeader.ShortName, out int index4, false);
								
								if (child != null && !(child is EcucSymbolicNameReferenceDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)References.AddNewEcucSymbolicNameReferenceDef();
								}
								else if ((!References.IsDefaultSorting) && (childIndex != index4))
								{
									References.TryMove((EcucSymbolicNameReferenceDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
								
						reader.MoveToContent();
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					// Leaves the reader past the REFERENCES end tag.
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Like the parameter list, References reaches DeleteUntouched whether or not its
			// element was present.
			XmlReaderHelper.DeleteUntouched(References);
			
			// Sub-containers are merged last, with two possible element types.
			if (reader.IsStartElement("SUB-CONTAINERS", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					
					IdentifiableHeader childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					int childIndex = 0;
					while (childHeader != null)
					{
						ARObject child;
						switch (childHeader.ElementName)
						{
							// ECUC-CHOICE-CONTAINER-DEF maps to EcucChoiceContainerDef.
							case "ECUC-CHOICE-CONTAINER-DEF":
								child = XmlReaderHelper.TryGetByShortName(SubContainers, childHeader.ShortName, out int index, false);
								
								if (child != null && !(child is EcucChoiceContainerDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)SubContainers.AddNewEcucChoiceContainerDef();
								}
								else if ((!SubContainers.IsDefaultSorting) && (childIndex != index))
								{
									SubContainers.TryMove((EcucChoiceContainerDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							// ECUC-PARAM-CONF-CONTAINER-DEF maps to this same class, so the
							// child's ReadFromXml call below recurses into another run of this
							// method for the nested container.
							case "ECUC-PARAM-CONF-CONTAINER-DEF":
								child = XmlReaderHelper.TryGetByShortName(SubContainers, childHeader.ShortName, out int index1, false);
								
								// A choice container with the same short name is deleted and
								// recreated as a nested container of this class.
								if (child != null && !(child is EcucParamConfContainerDef))
								{
									child.Delete();
									child = null;
								}
								
								if (child == null)
								{
									child = (ARObject)SubContainers.AddNewEcucParamConfContainerDef();
								}
								else if ((!SubContainers.IsDefaultSorting) && (childIndex != index1))
								{
									SubContainers.TryMove((EcucParamConfContainerDef)child, childIndex);
								}
								
								childIndex++;
								((Referrable)child).TouchedByXmlRead = true;			
								// For a nested container, this call reads that container's
								// parameters, references and sub-containers before control returns
								// here.
								child.ReadFromXml(reader, childHeader);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
						}
								
						reader.MoveToContent();
						childHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// The last step of the read: like the other two lists, sub-containers not flagged in
			// this read are passed to DeleteUntouched.
			XmlReaderHelper.DeleteUntouched(SubContainers);
		}
		
		/// <summary>
		/// Writes the elements in the order ReadFromXml expects: base content, flag, PARAMETERS,
		/// REFERENCES, SUB-CONTAINERS. Writing the lists in list order lets a later read reproduce
		/// the order through TryMove.
		/// </summary>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base class writes its elements first, mirroring the order of base.ReadFromXml.
			base.WriteToXml(writer);
			
			// The static accessor is called directly, so the descriptor is not created just to
			// write the value.
			bool? multipleConfigurationContainerValue = OpenAccessEnhancedGetmultipleConfigurationContainer(this);
			// A null flag writes no element. A later read then takes the reset branch and restores
			// null, so unset survives a round trip.
			if (multipleConfigurationContainerValue.HasValue)
			{
				// Only the lowercase literals true and false are written, although the reader also
				// accepts 1 and 0.
				writer.WriteElementString("MULTIPLE-CONFIGURATION-CONTAINER", multipleConfigurationContainerValue.Value ? "true" : "false");
			}
			
			// An empty list writes no wrapper element. The reader then finds no PARAMETERS element
			// at this position.
			if (Parameters.Count > 0)
			{
				writer.WriteStartElement("PARAMETERS");
				// Each parameter gets a wrapper element named after its runtime type, which is the
				// name the reader's switch maps back to that type.
				foreach (EcucParameterDef element in Parameters)
				{
					// Exact subtype checks are tested in sequence; the first type that matches
					// determines the element name.
					if (element is EcucAddInfoParamDef)
					{
						writer.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF");
					}
					else if (element is EcucBooleanParamDef)
					{
						writer.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF");
					}
					else if (element is EcucEnumerationParamDef)
					{
						writer.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF");
					}
					else if (element is EcucFloatParamDef)
					{
						writer.WriteStartElement("ECUC-FLOAT-PARAM-DEF");
					}
					else if (element is EcucFunctionNameDef)
					{
						writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF");
					}
					else if (element is EcucIntegerParamDef)
					{
						writer.WriteStartElement("ECUC-INTEGER-PARAM-DEF");
					}
					else if (element is EcucLinkerSymbolDef)
					{
						writer.WriteStartElement("ECUC-LINKER-SYMBOL-DEF");
					}
					else if (element is EcucMultilineStringParamDef)
					{
						writer.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF");
					}
					else if (element is EcucStringParamDef)
					{
						writer.WriteStartElement("ECUC-STRING-PARAM-DEF");
					}
					// The child writes only its inner content; the element wrapping it is opened
					// above and closed just after.
					element.WriteToXml(writer);
					// Closes the per-child element opened by the matching branch above.
					writer.WriteEndElement();
				}
				// Closes PARAMETERS.
				writer.WriteEndElement();
			}
			
			// References are written with the same pattern, and the list is omitted entirely when
			// it is empty.
			if (References.Count > 0)
			{
				writer.WriteStartElement("REFERENCES");
				// The five type tests correspond to the five reference element names handled in
				// ReadFromXml.
				foreach (EcucAbstractReferenceDef element in References)
				{
					if (element is EcucChoiceReferenceDef)
					{
						writer.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF");
					}
					else if (element is EcucForeignReferenceDef)
					{
						writer.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF");
					}
					else if (element is EcucInstanceReferenceDef)
					{
						writer.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF");
					}
					else if (element is EcucReferenceDef)
					{
						writer.WriteStartElement("ECUC-REFERENCE-DEF");
					}
					else if (element is EcucSymbolicNameReferenceDef)
					{
						writer.WriteStartElement("ECUC-SYMBOLIC-NAME-REFERENCE-DEF");
					}
					// The reference writes its own content inside the element just opened.
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			// Sub-containers are written last, matching their position in ReadFromXml.
			if (SubContainers.Count > 0)
			{
				writer.WriteStartElement("SUB-CONTAINERS");
				// A nested EcucParamConfContainerDef calls this same method, so the whole
				// container tree is written depth-first.
				foreach (EcucContainerDef element in SubContainers)
				{
					if (element is EcucChoiceContainerDef)
					{
						writer.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF");
					}
					else if (element is EcucParamConfContainerDef)
					{
						// Nested containers of this class get the element name that the reader's
						// switch maps back to this class.
						writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
					}
					element.WriteToXml(writer);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		#endregion

		#region Attributes

        #region multipleConfigurationContainer

        /// <summary>
        /// Backing field of the flag. Null means unset.
        /// </summary>
        private bool? multipleConfigurationContainer;
        /// <summary>
        /// Cache for the flag descriptor, filled on first use by MultipleConfigurationContainer.
        /// </summary>
        private IPrimitiveDescriptor<bool?> multipleConfigurationContainerDescriptor;

        #region OpenAccessEnhanced property

        /// <summary>
        /// Reads the flag through OpenAccess. Field slot 0 of this class sits at
        /// OpenAccessEnhancedInheritedFieldCount plus 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetmultipleConfigurationContainer(EcucParamConfContainerDef owner)
        {
            // The slot number is offset by the base class's field count. For example, if
            // EcucContainerDef reports 10 managed fields, the flag is field 10 and subContainers
            // is field 13.
            int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
            // The state manager is consulted only when OpenAccessEnhancedFlags is positive.
            // Otherwise the in-memory field is returned as it stands.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // When a state manager exists and the field is not yet loaded, the value comes
                // from GetNullableField, which also receives the current field value.
                if (stateManager != null && !stateManager.IsLoaded(owner, fieldIndex))
                {
                    return stateManager.GetNullableField<bool>(owner, fieldIndex, owner.multipleConfigurationContainer);
                }
            }

            return owner.multipleConfigurationContainer;
        }

        /// <summary>
        /// Writes the flag. When a state manager is attached, the write goes to it along with the
        /// old and new values instead of being assigned here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmultipleConfigurationContainer(EcucParamConfContainerDef owner, bool? value)
        {
            // This test is != 0, while the getter tests > 0, so negative flag values take the
            // state manager path on write but not on read.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.multipleConfigurationContainer, value);
                    return;
                }
            }

            // With no state manager, or with the flags at zero, the value is stored directly.
            owner.multipleConfigurationContainer = value;
        }

        #endregion

        #endregion

        #region parameters

        /// <summary>
        /// Starts as an empty list, so Count is 0 for a new object and WriteToXml omits PARAMETERS.
        /// </summary>
        private IList<EcucParameterDef> parameters = new List<EcucParameterDef>();
        /// <summary>
        /// Cache for the parameters descriptor.
        /// </summary>
        private ParametersDescriptor parametersDescriptor;

        #region OpenAccessEnhanced property

        /// <summary>
        /// Returns the parameter list for slot 1. The flag check used by the flag getter is not
        /// made here; only the state manager's presence and load state decide the path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<EcucParameterDef> OpenAccessEnhancedGetparameters(EcucParamConfContainerDef owner)
        {
            int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 1;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null && !stateManager.IsLoaded(owner, fieldIndex))
            { 
                // An unloaded list is obtained through GetObjectField, which also receives the
                // current list, and cast back to IList of EcucParameterDef.
                return (IList<EcucParameterDef>)stateManager.GetObjectField(owner, fieldIndex, owner.parameters);
            }

            return owner.parameters;
        }

        /// <summary>
        /// Replaces the whole list, not its elements; it is routed through SetObjectField when a
        /// state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetparameters(EcucParamConfContainerDef owner, IList<EcucParameterDef> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.parameters, value);
                return;
            }

            owner.parameters = value;
        }

        #endregion
        #endregion

        #region references

        /// <summary>
        /// Reference list for slot 2, empty at construction.
        /// </summary>
        private IList<EcucAbstractReferenceDef> references = new List<EcucAbstractReferenceDef>();
        private ReferencesDescriptor referencesDescriptor;

        #region OpenAccessEnhanced property

        /// <summary>
        /// Same read path as the parameter list, for field slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<EcucAbstractReferenceDef> OpenAccessEnhancedGetreferences(EcucParamConfContainerDef owner)
        {
            int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 2;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null && !stateManager.IsLoaded(owner, fieldIndex))
            { 
                return (IList<EcucAbstractReferenceDef>)stateManager.GetObjectField(owner, fieldIndex, owner.references);
            }

            return owner.references;
        }

        /// <summary>
        /// Same write path as the parameter list, for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreferences(EcucParamConfContainerDef owner, IList<EcucAbstractReferenceDef> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.references, value);
                return;
            }

            owner.references = value;
        }

        #endregion
        #endregion

        #region subContainers

        /// <summary>
        /// Sub-container list for slot 3, empty at construction.
        /// </summary>
        private IList<EcucContainerDef> subContainers = new List<EcucContainerDef>();
        private SubContainersDescriptor subContainersDescriptor;

        #region OpenAccessEnhanced property

        /// <summary>
        /// Same read path, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<EcucContainerDef> OpenAccessEnhancedGetsubContainers(EcucParamConfContainerDef owner)
        {
            int fieldIndex = OpenAccessEnhancedInheritedFieldCount + 3;
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null && !stateManager.IsLoaded(owner, fieldIndex))
            { 
                return (IList<EcucContainerDef>)stateManager.GetObjectField(owner, fieldIndex, owner.subContainers);
            }

            return owner.subContainers;
        }

        /// <summary>
        /// Same write path, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsubContainers(EcucParamConfContainerDef owner, IList<EcucContainerDef> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.subContainers, value);
                return;
            }

            owner.subContainers = value;
        }

        #endregion
        #endregion

        #endregion

        #region OpenAccessEnhanced nested class

        /// <summary>
        /// Number of managed fields the base class reports. Set once in the static constructor and
        /// added to every local slot number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This class adds four managed fields: the flag and the three lists.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // OpenAccess passes absolute field numbers; subtracting the inherited count turns them
            // into local slots 0 to 3. For example, with 10 inherited fields, field 12 becomes 2
            // and sets references.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The nullable flag gets its value back from the state manager's nullable
                    // replace call; the lists below use the object form and are cast.
                    multipleConfigurationContainer = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    return;
                case 1:
                    parameters = (IList<EcucParameterDef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    references = (IList<EcucAbstractReferenceDef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3:
                    subContainers = (IList<EcucContainerDef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    // Any number outside 0 to 3 belongs to an ancestor and is passed up unchanged.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse direction: each local field's current value is handed to the state
            // manager, using the same slot arithmetic as ReplaceField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, multipleConfigurationContainer);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, parameters);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, references);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, subContainers);
                    return;
                default:
                    // Fields outside this class's four slots are provided by the base class.
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory passed to RegisterType. It uses the protected parameterless constructor marked
        /// for ORM use only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucParamConfContainerDef();
        }

        #region Type registration code

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucParamConfContainerDef()
        {
            // The slot count is set before the array below is sized from it.
            OpenAccessEnhancedSlotCount = 4;
            // Reads the base class's total field count, so the base type must be initialised for
            // this value to be correct; subclasses then add their own count on top of
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedInheritedFieldCount = EcucContainerDef.OpenAccessEnhancedGetManagedFieldCount();

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // Fields are looked up by name through reflection, and GetField returns null when no
            // field has that name. The strings must match the private field names, and the array
            // index must match the slot numbers used in the accessors and switches.
            fieldsInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucParamConfContainerDef).GetField("multipleConfigurationContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "MultipleConfigurationContainer");
            fieldsInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucParamConfContainerDef).GetField("parameters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Parameters");
            fieldsInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucParamConfContainerDef).GetField("references", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "References");
            fieldsInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucParamConfContainerDef).GetField("subContainers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SubContainers");

            // currentType names EcucContainerDef and baseType is null; both are passed to
            // RegisterType as given.
            Type currentType = typeof(EcucContainerDef);
            Type baseType = null;
            // Registers the type, the four field entries and the factory with the OpenAccess
            // registry.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucParamConfContainerDef), baseType, fieldsInfo, currentType, OpenAccessEnhancedCreateInstance);
        }

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields up to this class: the inherited count plus 4. A subclass would
            // start its own slots at this number.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a bare instance through the ORM constructor, then attaches the given state
            // manager and flags before returning it.
            EcucParamConfContainerDef instance = new EcucParamConfContainerDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above.
            EcucParamConfContainerDef instance = new EcucParamConfContainerDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion

        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // This override does no per-field work; it only casts the base clone to this type.
            EcucParamConfContainerDef replacement = (EcucParamConfContainerDef)base.OpenAccessEnhancedMemberwiseClone();
            return replacement;
        }
        #endregion
        
        #region ParametersDescriptor

        /// <summary>
        /// Descriptor for the parameter list. It offers AddNew, TryAddNew and CheckAddNew methods
        /// for each of the nine concrete parameter types, and each uses the check delegate captured
        /// at construction.
        /// </summary>
        internal class ParametersDescriptor : ListDescriptor<IEcucParameterDef,  EcucParameterDef>, EcucParamConfContainerDefDescriptors.IParametersDescriptor
        {
            #region Checks

            /// <summary>
            /// Collects one check expression per creatable type. Each AddCheck call combines a
            /// further expression into the stored one.
            /// </summary>
            internal class ParametersChecks : ListDescriptor<IEcucParameterDef, EcucParameterDef>.Checks
            {
                /// <summary>
                /// One expression per parameter type; each is combined and compiled independently
                /// of the others.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucAddInfoParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucBooleanParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucEnumerationParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucFloatParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucFunctionNameDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucIntegerParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucLinkerSymbolDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucMultilineStringParamDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucStringParamDef;

                /// <summary>
                /// Folds the custom check into the existing expression with CombineWithoutParam, so
                /// several calls build up a combined check rather than replacing it.
                /// </summary>
                internal void AddCheckAddNewEcucAddInfoParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucAddInfoParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucAddInfoParamDef, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current expression on every read; callers keep the delegate instead
                /// of reading the property repeatedly.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucAddInfoParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucAddInfoParamDef);
                    }
                }

                internal void AddCheckAddNewEcucBooleanParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucBooleanParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucBooleanParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucBooleanParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucBooleanParamDef);
                    }
                }

                internal void AddCheckAddNewEcucEnumerationParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucEnumerationParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucEnumerationParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucEnumerationParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucEnumerationParamDef);
                    }
                }

                internal void AddCheckAddNewEcucFloatParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucFloatParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucFloatParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucFloatParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucFloatParamDef);
                    }
                }

                internal void AddCheckAddNewEcucFunctionNameDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucFunctionNameDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucFunctionNameDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucFunctionNameDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucFunctionNameDef);
                    }
                }

                internal void AddCheckAddNewEcucIntegerParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucIntegerParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucIntegerParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucIntegerParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucIntegerParamDef);
                    }
                }

                internal void AddCheckAddNewEcucLinkerSymbolDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucLinkerSymbolDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucLinkerSymbolDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucLinkerSymbolDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucLinkerSymbolDef);
                    }
                }

                internal void AddCheckAddNewEcucMultilineStringParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucMultilineStringParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucMultilineStringParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucMultilineStringParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucMultilineStringParamDef);
                    }
                }

                internal void AddCheckAddNewEcucStringParamDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucStringParamDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucStringParamDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucStringParamDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucStringParamDef);
                    }
                }
            }

            #endregion

            /// <summary>
            /// Compiled check delegates, fixed at construction. They are readonly, so later changes
            /// to a Checks object do not affect this descriptor.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucAddInfoParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucBooleanParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucEnumerationParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucFloatParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucFunctionNameDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucIntegerParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucLinkerSymbolDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucMultilineStringParamDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucStringParamDef;

            /// <summary>
            /// The property name, list getter and occurrence bounds go to the base ListDescriptor,
            /// with null passed in the position after IsVisible. Each of the nine checks is
            /// compiled once, here.
            /// </summary>
            public ParametersDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<EcucParameterDef>> getList, ParametersChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible,null, minOccurence, maxOccurence)
            {
                 checkAddNewEcucAddInfoParamDef = checks.CheckAddNewEcucAddInfoParamDef;
                 checkAddNewEcucBooleanParamDef = checks.CheckAddNewEcucBooleanParamDef;
                 checkAddNewEcucEnumerationParamDef = checks.CheckAddNewEcucEnumerationParamDef;
                 checkAddNewEcucFloatParamDef = checks.CheckAddNewEcucFloatParamDef;
                 checkAddNewEcucFunctionNameDef = checks.CheckAddNewEcucFunctionNameDef;
                 checkAddNewEcucIntegerParamDef = checks.CheckAddNewEcucIntegerParamDef;
                 checkAddNewEcucLinkerSymbolDef = checks.CheckAddNewEcucLinkerSymbolDef;
                 checkAddNewEcucMultilineStringParamDef = checks.CheckAddNewEcucMultilineStringParamDef;
                 checkAddNewEcucStringParamDef = checks.CheckAddNewEcucStringParamDef;
            }

            /// <summary>
            /// Yields one creation entry per type, pairing the interface type with its AddNew and
            /// CheckAddNew method groups. The entries are produced lazily and rebuilt on each
            /// enumeration.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                   // The CheckAddNew named here is the descriptor's own parameterless method, not
                   // the property of the same name on ParametersChecks.
                   yield return new CreationDelegate(typeof(IEcucAddInfoParamDef), AddNewEcucAddInfoParamDef, CheckAddNewEcucAddInfoParamDef);
                   yield return new CreationDelegate(typeof(IEcucBooleanParamDef), AddNewEcucBooleanParamDef, CheckAddNewEcucBooleanParamDef);
                   yield return new CreationDelegate(typeof(IEcucEnumerationParamDef), AddNewEcucEnumerationParamDef, CheckAddNewEcucEnumerationParamDef);
                   yield return new CreationDelegate(typeof(IEcucFloatParamDef), AddNewEcucFloatParamDef, CheckAddNewEcucFloatParamDef);
                   yield return new CreationDelegate(typeof(IEcucFunctionNameDef), AddNewEcucFunctionNameDef, CheckAddNewEcucFunctionNameDef);
                   yield return new CreationDelegate(typeof(IEcucIntegerParamDef), AddNewEcucIntegerParamDef, CheckAddNewEcucIntegerParamDef);
                   yield return new CreationDelegate(typeof(IEcucLinkerSymbolDef), AddNewEcucLinkerSymbolDef, CheckAddNewEcucLinkerSymbolDef);
                   yield return new CreationDelegate(typeof(IEcucMultilineStringParamDef), AddNewEcucMultilineStringParamDef, CheckAddNewEcucMultilineStringParamDef);
                   yield return new CreationDelegate(typeof(IEcucStringParamDef), AddNewEcucStringParamDef, CheckAddNewEcucStringParamDef);
                }
            }

            #region AddNew methods

            /// <summary>
            /// Throwing form of TryAddNew: the result is passed to EvaluateResultForException, and
            /// the out value is returned as TryAddNew left it.
            /// </summary>
            public IEcucAddInfoParamDef AddNewEcucAddInfoParamDef()
            {
                IEcucAddInfoParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucAddInfoParamDef(out value));
                return value;
            }

			/// <summary>
			/// The factory lambda casts its owner to this container type and hands it to the new
			/// element's constructor. The captured check delegate decides whether TryAddNewGeneric
			/// may proceed.
			/// </summary>
			public ElementCheckResult TryAddNewEcucAddInfoParamDef(out IEcucAddInfoParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucAddInfoParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucAddInfoParamDef, out value);
			}

            /// <summary>
            /// Evaluates the same check delegate through CheckAddNewGeneric without creating
            /// anything. CreateableTypes pairs this method with AddNew.
            /// </summary>
            public ElementCheckResult CheckAddNewEcucAddInfoParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucAddInfoParamDef);
			}

            /// <summary>
            /// Boolean parameter variant of the add-new trio.
            /// </summary>
            public IEcucBooleanParamDef AddNewEcucBooleanParamDef()
            {
                IEcucBooleanParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucBooleanParamDef(out value));
                return value;
            }

			/// <summary>
			/// The factory creates an EcucBooleanParamDef owned by the container.
			/// </summary>
			public ElementCheckResult TryAddNewEcucBooleanParamDef(out IEcucBooleanParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucBooleanParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucBooleanParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucBooleanParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucBooleanParamDef);
			}

            /// <summary>
            /// Enumeration parameter variant.
            /// </summary>
            public IEcucEnumerationParamDef AddNewEcucEnumerationParamDef()
            {
                IEcucEnumerationParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucEnumerationParamDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucEnumerationParamDef(out IEcucEnumerationParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucEnumerationParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucEnumerationParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucEnumerationParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucEnumerationParamDef);
			}

            /// <summary>
            /// Float parameter variant.
            /// </summary>
            public IEcucFloatParamDef AddNewEcucFloatParamDef()
            {
                IEcucFloatParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucFloatParamDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucFloatParamDef(out IEcucFloatParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucFloatParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucFloatParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucFloatParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucFloatParamDef);
			}

            /// <summary>
            /// Function-name variant.
            /// </summary>
            public IEcucFunctionNameDef AddNewEcucFunctionNameDef()
            {
                IEcucFunctionNameDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucFunctionNameDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucFunctionNameDef(out IEcucFunctionNameDef value)
			{
			    return TryAddNewGeneric(owner => new EcucFunctionNameDef((EcucParamConfContainerDef)owner), checkAddNewEcucFunctionNameDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucFunctionNameDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucFunctionNameDef);
			}

            /// <summary>
            /// Integer parameter variant.
            /// </summary>
            public IEcucIntegerParamDef AddNewEcucIntegerParamDef()
            {
                IEcucIntegerParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucIntegerParamDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucIntegerParamDef(out IEcucIntegerParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucIntegerParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucIntegerParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucIntegerParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucIntegerParamDef);
			}

            /// <summary>
            /// Linker-symbol variant.
            /// </summary>
            public IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef()
            {
                IEcucLinkerSymbolDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucLinkerSymbolDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucLinkerSymbolDef(out IEcucLinkerSymbolDef value)
			{
			    return TryAddNewGeneric(owner => new EcucLinkerSymbolDef((EcucParamConfContainerDef)owner), checkAddNewEcucLinkerSymbolDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucLinkerSymbolDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucLinkerSymbolDef);
			}

            /// <summary>
            /// Multiline-string variant.
            /// </summary>
            public IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef()
            {
                IEcucMultilineStringParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucMultilineStringParamDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucMultilineStringParamDef(out IEcucMultilineStringParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucMultilineStringParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucMultilineStringParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucMultilineStringParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucMultilineStringParamDef);
			}

            /// <summary>
            /// String parameter variant; ReadFromXml uses it for ECUC-STRING-PARAM-DEF elements.
            /// </summary>
            public IEcucStringParamDef AddNewEcucStringParamDef()
            {
                IEcucStringParamDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucStringParamDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucStringParamDef(out IEcucStringParamDef value)
			{
			    return TryAddNewGeneric(owner => new EcucStringParamDef((EcucParamConfContainerDef)owner), checkAddNewEcucStringParamDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucStringParamDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucStringParamDef);
			}

            #endregion
        }

		#endregion
		
		#region ReferencesDescriptor

        /// <summary>
        /// Descriptor for the reference list. It follows the parameter descriptor's pattern, with
        /// five reference types instead of nine.
        /// </summary>
        internal class ReferencesDescriptor : ListDescriptor<IEcucAbstractReferenceDef,  EcucAbstractReferenceDef>, EcucParamConfContainerDefDescriptors.IReferencesDescriptor
        {
            #region Checks

            /// <summary>
            /// Holds one combinable check expression for each of the five reference types.
            /// </summary>
            internal class ReferencesChecks : ListDescriptor<IEcucAbstractReferenceDef, EcucAbstractReferenceDef>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucChoiceReferenceDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucForeignReferenceDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucInstanceReferenceDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucReferenceDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucSymbolicNameReferenceDef;

                /// <summary>
                /// Adds a further check for choice references, combined with any check added
                /// before.
                /// </summary>
                internal void AddCheckAddNewEcucChoiceReferenceDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucChoiceReferenceDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucChoiceReferenceDef, customCheckAddNew);
                }

                /// <summary>
                /// Compiled anew on each read, like the parameter checks.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucChoiceReferenceDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucChoiceReferenceDef);
                    }
                }

                internal void AddCheckAddNewEcucForeignReferenceDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucForeignReferenceDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucForeignReferenceDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucForeignReferenceDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucForeignReferenceDef);
                    }
                }

                internal void AddCheckAddNewEcucInstanceReferenceDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucInstanceReferenceDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucInstanceReferenceDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucInstanceReferenceDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucInstanceReferenceDef);
                    }
                }

                internal void AddCheckAddNewEcucReferenceDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucReferenceDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucReferenceDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucReferenceDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucReferenceDef);
                    }
                }

                internal void AddCheckAddNewEcucSymbolicNameReferenceDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucSymbolicNameReferenceDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucSymbolicNameReferenceDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucSymbolicNameReferenceDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucSymbolicNameReferenceDef);
                    }
                }
            }

            #endregion

            /// <summary>
            /// Captured once by the constructor below and used by every TryAddNew and CheckAddNew
            /// call afterwards.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucChoiceReferenceDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucForeignReferenceDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucInstanceReferenceDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucReferenceDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucSymbolicNameReferenceDef;

            /// <summary>
            /// Compiles the five reference checks at construction; checks added to the Checks
            /// object after this point are not seen.
            /// </summary>
            public ReferencesDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<EcucAbstractReferenceDef>> getList, ReferencesChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible,null, minOccurence, maxOccurence)
            {
                 checkAddNewEcucChoiceReferenceDef = checks.CheckAddNewEcucChoiceReferenceDef;
                 checkAddNewEcucForeignReferenceDef = checks.CheckAddNewEcucForeignReferenceDef;
                 checkAddNewEcucInstanceReferenceDef = checks.CheckAddNewEcucInstanceReferenceDef;
                 checkAddNewEcucReferenceDef = checks.CheckAddNewEcucReferenceDef;
                 checkAddNewEcucSymbolicNameReferenceDef = checks.CheckAddNewEcucSymbolicNameReferenceDef;
            }

            /// <summary>
            /// Lists the five creatable reference types in the same order the reader's switch tests
            /// them.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                   yield return new CreationDelegate(typeof(IEcucChoiceReferenceDef), AddNewEcucChoiceReferenceDef, CheckAddNewEcucChoiceReferenceDef);
                   yield return new CreationDelegate(typeof(IEcucForeignReferenceDef), AddNewEcucForeignReferenceDef, CheckAddNewEcucForeignReferenceDef);
                   yield return new CreationDelegate(typeof(IEcucInstanceReferenceDef), AddNewEcucInstanceReferenceDef, CheckAddNewEcucInstanceReferenceDef);
                   yield return new CreationDelegate(typeof(IEcucReferenceDef), AddNewEcucReferenceDef, CheckAddNewEcucReferenceDef);
                   yield return new CreationDelegate(typeof(IEcucSymbolicNameReferenceDef), AddNewEcucSymbolicNameReferenceDef, CheckAddNewEcucSymbolicNameReferenceDef);
                }
            }

            #region AddNew methods

            /// <summary>
            /// Throwing form for choice references.
            /// </summary>
            public IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef()
            {
                IEcucChoiceReferenceDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucChoiceReferenceDef(out value));
                return value;
            }

			/// <summary>
			/// The factory needs the descriptor owner to be an EcucParamConfContainerDef; this
			/// holds because References is always built with this as owner.
			/// </summary>
			public ElementCheckResult TryAddNewEcucChoiceReferenceDef(out IEcucChoiceReferenceDef value)
			{
			    return TryAddNewGeneric(owner => new EcucChoiceReferenceDef((EcucParamConfContainerDef)owner), checkAddNewEcucChoiceReferenceDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucChoiceReferenceDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucChoiceReferenceDef);
			}

            /// <summary>
            /// Foreign reference variant.
            /// </summary>
            public IEcucForeignReferenceDef AddNewEcucForeignReferenceDef()
            {
                IEcucForeignReferenceDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucForeignReferenceDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucForeignReferenceDef(out IEcucForeignReferenceDef value)
			{
			    return TryAddNewGeneric(owner => new EcucForeignReferenceDef((EcucParamConfContainerDef)owner), checkAddNewEcucForeignReferenceDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucForeignReferenceDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucForeignReferenceDef);
			}

            /// <summary>
            /// Instance reference variant.
            /// </summary>
            public IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef()
            {
                IEcucInstanceReferenceDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucInstanceReferenceDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucInstanceReferenceDef(out IEcucInstanceReferenceDef value)
			{
			    return TryAddNewGeneric(owner => new EcucInstanceReferenceDef((EcucParamConfContainerDef)owner), checkAddNewEcucInstanceReferenceDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucInstanceReferenceDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucInstanceReferenceDef);
			}

            /// <summary>
            /// Plain reference variant.
            /// </summary>
            public IEcucReferenceDef AddNewEcucReferenceDef()
            {
                IEcucReferenceDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucReferenceDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucReferenceDef(out IEcucReferenceDef value)
			{
			    return TryAddNewGeneric(owner => new EcucReferenceDef((EcucParamConfContainerDef)owner), checkAddNewEcucReferenceDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucReferenceDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucReferenceDef);
			}

            /// <summary>
            /// Symbolic-name reference variant.
            /// </summary>
            public IEcucSymbolicNameReferenceDef AddNewEcucSymbolicNameReferenceDef()
            {
                IEcucSymbolicNameReferenceDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucSymbolicNameReferenceDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucSymbolicNameReferenceDef(out IEcucSymbolicNameReferenceDef value)
			{
			    return TryAddNewGeneric(owner => new EcucSymbolicNameReferenceDef((EcucParamConfContainerDef)owner), checkAddNewEcucSymbolicNameReferenceDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucSymbolicNameReferenceDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucSymbolicNameReferenceDef);
			}

            #endregion
        }

		#endregion
		
		#region SubContainersDescriptor

        /// <summary>
        /// Descriptor for nested containers. It offers the two creatable container types.
        /// </summary>
        internal class SubContainersDescriptor : ListDescriptor<IEcucContainerDef,  EcucContainerDef>, EcucParamConfContainerDefDescriptors.ISubContainersDescriptor
        {
            #region Checks

            /// <summary>
            /// Checks for the two sub-container types, combined and compiled in the same way as the
            /// other Checks classes.
            /// </summary>
            internal class SubContainersChecks : ListDescriptor<IEcucContainerDef, EcucContainerDef>.Checks
            {
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucChoiceContainerDef;
                private Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucParamConfContainerDef;

                internal void AddCheckAddNewEcucChoiceContainerDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucChoiceContainerDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucChoiceContainerDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucChoiceContainerDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucChoiceContainerDef);
                    }
                }

                internal void AddCheckAddNewEcucParamConfContainerDef(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucParamConfContainerDef = ExpressionHelper.CombineWithoutParam(checkAddNewEcucParamConfContainerDef, customCheckAddNew);
                }

                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucParamConfContainerDef
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewEcucParamConfContainerDef);
                    }
                }
            }

            #endregion

            /// <summary>
            /// Check delegates for the two container types, fixed when the descriptor is built.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucChoiceContainerDef;
            private readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucParamConfContainerDef;

            /// <summary>
            /// Compiles both container checks once, at construction.
            /// </summary>
            public SubContainersDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<EcucContainerDef>> getList, SubContainersChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible,null, minOccurence, maxOccurence)
            {
                 checkAddNewEcucChoiceContainerDef = checks.CheckAddNewEcucChoiceContainerDef;
                 checkAddNewEcucParamConfContainerDef = checks.CheckAddNewEcucParamConfContainerDef;
            }

            /// <summary>
            /// Yields the choice container first, then this class, matching the order of the
            /// reader's switch.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                   yield return new CreationDelegate(typeof(IEcucChoiceContainerDef), AddNewEcucChoiceContainerDef, CheckAddNewEcucChoiceContainerDef);
                   yield return new CreationDelegate(typeof(IEcucParamConfContainerDef), AddNewEcucParamConfContainerDef, CheckAddNewEcucParamConfContainerDef);
                }
            }

            #region AddNew methods

            /// <summary>
            /// Throwing form for choice sub-containers.
            /// </summary>
            public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef()
            {
                IEcucChoiceContainerDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucChoiceContainerDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef value)
			{
			    return TryAddNewGeneric(owner => new EcucChoiceContainerDef((EcucParamConfContainerDef)owner), checkAddNewEcucChoiceContainerDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucChoiceContainerDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucChoiceContainerDef);
			}

            /// <summary>
            /// Throwing form for nested containers of this class.
            /// </summary>
            public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef()
            {
                IEcucParamConfContainerDef value;
                BaseElement.EvaluateResultForException(TryAddNewEcucParamConfContainerDef(out value));
                return value;
            }

			public ElementCheckResult TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef value)
			{
			    // The new nested container is built with the owner-only constructor, so it starts
			    // with a name from CreateNewDefaultName based on EcucParamConfContainerDef.
			    return TryAddNewGeneric(owner => new EcucParamConfContainerDef((EcucParamConfContainerDef)owner), checkAddNewEcucParamConfContainerDef, out value);
			}

            public ElementCheckResult CheckAddNewEcucParamConfContainerDef()
			{
				return CheckAddNewGeneric(checkAddNewEcucParamConfContainerDef);
			}

            #endregion
        }

		#endregion
    }

	#endregion
}
