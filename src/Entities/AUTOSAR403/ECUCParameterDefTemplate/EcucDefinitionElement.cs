/*
 * Defines the abstract persistent base for ECUC definition elements, adding four optional child
 * values to what Identifiable holds: a condition specification, a lower multiplicity, an upper
 * multiplicity and an infinite-upper flag. Each value sits in a private field that is reached
 * through static get/set accessors, which defer to the Telerik OpenAccess state manager when one
 * is attached and otherwise use the field directly. The public properties return lazily built
 * descriptors that wrap those accessors together with a factory for a new child, and ReadFromXml
 * uses these descriptors to reuse, create or clear children. WriteToXml and the copy constructor
 * call the static accessors directly. The static constructor registers the four fields under slot
 * numbers offset by Identifiable's managed field count, and the field-number switch methods rely
 * on that same offset.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	using System;
	using System.ComponentModel;
	using System.Xml;
	using System.Xml.XPath;
	using torneTec.SystemDesk.Entities.AUTOSAR403;
	using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior;
	using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation;
	using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces;
	using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview;
	using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping;
	using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Items.L0;
	using torneTec.SystemDesk.Entities.EntityFoundation.Metadata.Reflection;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

	/// <summary>
	/// The implemented interfaces let any definition element be the target of identifiable,
	/// referrable, special-data, query-expression and reference-value references, and the
	/// persistent attribute marks the type for OpenAccess.
	/// </summary>
	[ContextIDAttribute(101, 1000, 133)]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public  abstract class EcucDefinitionElement : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IEcucDefinitionElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
	{
		/// <summary>
		/// Parameterless constructor for the persistence layer to materialize instances; the four
		/// child fields stay null here and the state manager supplies their values later. The
		/// Obsolete attribute makes the compiler warn any other caller.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected EcucDefinitionElement()
		{
		}
		
		/// <summary>
		/// Builds a name with ElementNameHelper from the owner and DefaultName, then chains to the
		/// named constructor, so callers need only supply the owner.
		/// </summary>
		public EcucDefinitionElement(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
			: this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		
		/// <summary>
		/// Base text passed to ElementNameHelper when a new element is created without an explicit
		/// name.
		/// </summary>
		private static string DefaultName
		{
			get
			{
				return "EcucDefinitionElement";
			}
		}
		
		/// <summary>
		/// Passes name and owner to Identifiable. All four child values start null, so each one is
		/// absent until it is set, read from XML or copied.
		/// </summary>
		public EcucDefinitionElement(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
			: base(name, owner)
		{
		}
		
		/// <summary>
		/// Copy constructor chained to the base copy logic. The four property values are copied
		/// under the new element.
		/// </summary>
		protected EcucDefinitionElement(EcucDefinitionElement source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
			// Each child is copied only when the source has one, and the check reads it through
			// the accessor so that a value not yet loaded is fetched first. CreateElementForCopy
			// gets this new element as owner and the shared copy protocol, and its result is cast
			// back to the concrete type. A child missing from the source stays null on the copy.
			if (OpenAccessEnhancedGetecucCond(source) != null)
			{
				OpenAccessEnhancedSetecucCond(this, (EcucConditionSpecification)OpenAccessEnhancedGetecucCond(source).CreateElementForCopy(this, copyProtocol));
			}
			if (OpenAccessEnhancedGetlowerMultiplicity(source) != null)
			{
				OpenAccessEnhancedSetlowerMultiplicity(this, (PositiveIntegerValueVariationPoint)OpenAccessEnhancedGetlowerMultiplicity(source).CreateElementForCopy(this, copyProtocol));
			}
			if (OpenAccessEnhancedGetupperMultiplicity(source) != null)
			{
				OpenAccessEnhancedSetupperMultiplicity(this, (PositiveIntegerValueVariationPoint)OpenAccessEnhancedGetupperMultiplicity(source).CreateElementForCopy(this, copyProtocol));
			}
			if (OpenAccessEnhancedGetupperMultiplicityInfinite(source) != null)
			{
				OpenAccessEnhancedSetupperMultiplicityInfinite(this, (BooleanValueVariationPoint)OpenAccessEnhancedGetupperMultiplicityInfinite(source).CreateElementForCopy(this, copyProtocol));
			}
		}
		
		/// <summary>
		/// Backing field for the condition. Outside the static accessors and the replace/provide
		/// methods it is never touched directly, because while a state manager is attached the
		/// field may not yet hold the loaded value.
		/// </summary>
		private EcucConditionSpecification ecucCond;
		
		/// <summary>
		/// Cached descriptor for EcucCond, built on first access and then reused for the life of
		/// this instance.
		/// </summary>
		private ICreateablePropertyDescriptor<IEcucConditionSpecification> ecucCondDescriptor;
		
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
		{
			get
			{
				// The descriptor is built only on the first call, so repeated XML reads and
				// property accesses share one object.
				if (this.ecucCondDescriptor == null)
				{
					// An empty Checks object is supplied, so this property adds no validation of
					// its own.
					CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>.Checks checks = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>.Checks();
					// The descriptor gets the property name, this element as owner, a getter and a
					// setter that route through the static accessors, and a factory that creates a
					// child owned by the element. The owner is cast back to EcucDefinitionElement
					// in each lambda, so it must be this type. The trailing flags here are true,
					// false.
					this.ecucCondDescriptor = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>("EcucCond", this, (BaseElement owner) => OpenAccessEnhancedGetecucCond((EcucDefinitionElement)owner), (BaseElement owner, EcucConditionSpecification value) => OpenAccessEnhancedSetecucCond((EcucDefinitionElement)owner, value), (BaseElement owner) => new EcucConditionSpecification((EcucDefinitionElement)owner), checks, true, false);
				}
				
				return this.ecucCondDescriptor;
			}
		}
		
		private PositiveIntegerValueVariationPoint lowerMultiplicity;
		
		private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> lowerMultiplicityDescriptor;
		
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> LowerMultiplicity
		{
			get
			{
				if (this.lowerMultiplicityDescriptor == null)
				{
					CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks();
					// Built the same way as EcucCond, but it is the only one of the four
					// descriptors created with both trailing flags set to true.
					this.lowerMultiplicityDescriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>("LowerMultiplicity", this, (BaseElement owner) => OpenAccessEnhancedGetlowerMultiplicity((EcucDefinitionElement)owner), (BaseElement owner, PositiveIntegerValueVariationPoint value) => OpenAccessEnhancedSetlowerMultiplicity((EcucDefinitionElement)owner, value), (BaseElement owner) => new PositiveIntegerValueVariationPoint((EcucDefinitionElement)owner), checks, true, true);
				}
				
				return this.lowerMultiplicityDescriptor;
			}
		}
		
		private PositiveIntegerValueVariationPoint upperMultiplicity;
		
		private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> upperMultiplicityDescriptor;
		
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> UpperMultiplicity
		{
			get
			{
				if (this.upperMultiplicityDescriptor == null)
				{
					CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks();
					// Uses the same child type and factory as LowerMultiplicity but keeps its own
					// field and slot; the trailing flags are true, false.
					this.upperMultiplicityDescriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>("UpperMultiplicity", this, (BaseElement owner) => OpenAccessEnhancedGetupperMultiplicity((EcucDefinitionElement)owner), (BaseElement owner, PositiveIntegerValueVariationPoint value) => OpenAccessEnhancedSetupperMultiplicity((EcucDefinitionElement)owner, value), (BaseElement owner) => new PositiveIntegerValueVariationPoint((EcucDefinitionElement)owner), checks, true, false);
				}
				
				return this.upperMultiplicityDescriptor;
			}
		}
		
		private BooleanValueVariationPoint upperMultiplicityInfinite;
		
		private ICreateablePropertyDescriptor<IBooleanValueVariationPoint> upperMultiplicityInfiniteDescriptor;
		
		[UncheckedGetterAttribute]
		public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> UpperMultiplicityInfinite
		{
			get
			{
				if (this.upperMultiplicityInfiniteDescriptor == null)
				{
					CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>.Checks();
					// The factory creates a BooleanValueVariationPoint owned by this element; the
					// trailing flags are true, false.
					this.upperMultiplicityInfiniteDescriptor = new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>("UpperMultiplicityInfinite", this, (BaseElement owner) => OpenAccessEnhancedGetupperMultiplicityInfinite((EcucDefinitionElement)owner), (BaseElement owner, BooleanValueVariationPoint value) => OpenAccessEnhancedSetupperMultiplicityInfinite((EcucDefinitionElement)owner, value), (BaseElement owner) => new BooleanValueVariationPoint((EcucDefinitionElement)owner), checks, true, false);
				}
				
				return this.upperMultiplicityInfiniteDescriptor;
			}
		}
		
		/// <summary>
		/// Reads the xml formatted representation of this object from the <see cref="System.Xml.XmlReader"/> instance.
		/// </summary>
		/// <param name="reader">The instance which contains the <see cref="System.Xml.XmlReader"/> which data is written 
		/// to this instance.</param>
		/// <param name="header">Identifiable header definition.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base content is read first, and each check below tests whatever element the
			// reader reaches after it, so the order of the four blocks is the order the XML must
			// follow.
			base.ReadFromXml(reader, header);
			ARObject node;
			// The namespace argument is the reader's current namespace, so an element is matched
			// by its local name in whatever namespace the document uses.
			if (reader.IsStartElement("ECUC-COND", reader.NamespaceURI))
			{
				// An existing child is reused so that reading into an element that is already
				// filled updates that child in place; SetNew creates one through the descriptor's
				// factory only when none exists.
				node = (ARObject)EcucCond.Value;
				
				if (node == null)
				{
					node = (ARObject)EcucCond.SetNew();
				}
				
				node.ReadFromXml(reader);
				// After the child reads its content, SkipOutToNext is called so the next block
				// tests the following element.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (EcucCond.Value != null)
			{
				// When the element is missing, an existing condition is cleared, so re-reading XML
				// into an existing object leaves no stale value. For example, an element that had
				// a condition and is re-read from XML with no ECUC-COND ends up with none.
				EcucCond.Clear();
			}
			
			// If UPPER-MULTIPLICITY appeared before LOWER-MULTIPLICITY, this test would fail and
			// clear any lower value, and the later lower element would not be read by this method,
			// so the order in the input matters.
			if (reader.IsStartElement("LOWER-MULTIPLICITY", reader.NamespaceURI))
			{
				node = (ARObject)LowerMultiplicity.Value;
				
				if (node == null)
				{
					node = (ARObject)LowerMultiplicity.SetNew();
				}
				
				node.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (LowerMultiplicity.Value != null)
			{
				LowerMultiplicity.Clear();
			}
			
			if (reader.IsStartElement("UPPER-MULTIPLICITY", reader.NamespaceURI))
			{
				node = (ARObject)UpperMultiplicity.Value;
				
				if (node == null)
				{
					node = (ARObject)UpperMultiplicity.SetNew();
				}
				
				node.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (UpperMultiplicity.Value != null)
			{
				UpperMultiplicity.Clear();
			}
			
			// Same pattern for the boolean infinite flag. It is read independently of
			// UPPER-MULTIPLICITY, so both may be present together.
			if (reader.IsStartElement("UPPER-MULTIPLICITY-INFINITE", reader.NamespaceURI))
			{
				node = (ARObject)UpperMultiplicityInfinite.Value;
				
				if (node == null)
				{
					node = (ARObject)UpperMultiplicityInfinite.SetNew();
				}
				
				node.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (UpperMultiplicityInfinite.Value != null)
			{
				UpperMultiplicityInfinite.Clear();
			}
		}
		
		/// <summary>
		/// Writes xml formatted representation of this object to the <see cref="System.Xml.XmlWriter"/> instance.
		/// </summary>
		/// <param name="writer">The instance which contains the <see cref="System.Xml.XmlWriter"/> which data is written 
		/// from this instance.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base content is written first, then the four children in the same order that
			// ReadFromXml expects, which lets written output be read back.
			base.WriteToXml(writer);
			// Writing goes through the static accessors instead of the descriptors, so serializing
			// never builds a descriptor. Each child is written only when present, wrapped in its
			// element tag around the child's own output.
			if (OpenAccessEnhancedGetecucCond(this) != null)
			{
				writer.WriteStartElement("ECUC-COND");
				OpenAccessEnhancedGetecucCond(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetlowerMultiplicity(this) != null)
			{
				writer.WriteStartElement("LOWER-MULTIPLICITY");
				((ARObject)OpenAccessEnhancedGetlowerMultiplicity(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetupperMultiplicity(this) != null)
			{
				writer.WriteStartElement("UPPER-MULTIPLICITY");
				((ARObject)OpenAccessEnhancedGetupperMultiplicity(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetupperMultiplicityInfinite(this) != null)
			{
				writer.WriteStartElement("UPPER-MULTIPLICITY-INFINITE");
				((ARObject)OpenAccessEnhancedGetupperMultiplicityInfinite(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}

        /// <summary>
        /// Number of persisted fields managed by Identifiable and its bases; this class's fields
        /// are numbered from here on. It is set once in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persisted fields this class adds, which is four.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EcucConditionSpecification OpenAccessEnhancedGetecucCond(EcucDefinitionElement owner)
        {
            // When a state manager is attached and the slot is not loaded, the state manager
            // supplies the value, with the current field passed along; otherwise the field is
            // returned. For example, if Identifiable manages 10 fields, ecucCond is field 10 and
            // upperMultiplicityInfinite is field 13.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int field = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (EcucConditionSpecification)sm.GetObjectField(owner, field, owner.ecucCond);
            }
            return owner.ecucCond;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucCond(EcucDefinitionElement owner, EcucConditionSpecification value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // When a state manager is attached, it receives both the old and the new value and
                // the method returns without assigning the field; the field is assigned directly
                // only when no state manager is present.
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, (object)owner.ecucCond, (object)value);
                return;
            }
            owner.ecucCond = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static PositiveIntegerValueVariationPoint OpenAccessEnhancedGetlowerMultiplicity(EcucDefinitionElement owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 1 matches the index of lowerMultiplicity in the registered field infos.
                int field = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (PositiveIntegerValueVariationPoint)sm.GetObjectField(owner, field, owner.lowerMultiplicity);
            }
            return owner.lowerMultiplicity;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlowerMultiplicity(EcucDefinitionElement owner, PositiveIntegerValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, (object)owner.lowerMultiplicity, (object)value);
                return;
            }
            owner.lowerMultiplicity = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static PositiveIntegerValueVariationPoint OpenAccessEnhancedGetupperMultiplicity(EcucDefinitionElement owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 2 matches the index of upperMultiplicity in the registered field infos.
                int field = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (PositiveIntegerValueVariationPoint)sm.GetObjectField(owner, field, owner.upperMultiplicity);
            }
            return owner.upperMultiplicity;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperMultiplicity(EcucDefinitionElement owner, PositiveIntegerValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, (object)owner.upperMultiplicity, (object)value);
                return;
            }
            owner.upperMultiplicity = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static BooleanValueVariationPoint OpenAccessEnhancedGetupperMultiplicityInfinite(EcucDefinitionElement owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 3 matches the index of upperMultiplicityInfinite in the registered field
                // infos.
                int field = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, field)) return (BooleanValueVariationPoint)sm.GetObjectField(owner, field, owner.upperMultiplicityInfinite);
            }
            return owner.upperMultiplicityInfinite;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperMultiplicityInfinite(EcucDefinitionElement owner, BooleanValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, (object)owner.upperMultiplicityInfinite, (object)value);
                return;
            }
            owner.upperMultiplicityInfinite = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number into a local slot. With 10 inherited fields,
            // number 12 maps to 2 and replaces upperMultiplicity, while number 5 maps to -5 and
            // falls to the base class, as does any number past 13.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the value, and it is stored straight into the
                    // field without going through the setter, so the state manager is not notified
                    // a second time.
                    ecucCond = (EcucConditionSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    lowerMultiplicity = (PositiveIntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    upperMultiplicity = (PositiveIntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 3:
                    upperMultiplicityInfinite = (BooleanValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Counterpart to ReplaceField: uses the same mapping from absolute number to local
            // slot and hands the raw field value to the state manager, with no loading check.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)ecucCond);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)lowerMultiplicity);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)upperMultiplicity);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)upperMultiplicityInfinite);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucDefinitionElement()
        {
            // The static fields are readonly, so they can be set only here. The inherited count is
            // taken from Identifiable before registration, and every accessor and switch above
            // depends on it.
            OpenAccessEnhancedSlotCount = 4;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
                // The indexes of the field infos must match the slot numbers used in the
                // accessors: condition at 0, lower at 1, upper at 2, infinite flag at 3.
                global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos =
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            // The fields are looked up by name as private instance fields. Reflection returns null
            // for a name that does not exist, so renaming a backing field requires changing the
            // string here as well.
            fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDefinitionElement).GetField("ecucCond", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EcucCond");
            fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDefinitionElement).GetField("lowerMultiplicity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "LowerMultiplicity");
            fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDefinitionElement).GetField("upperMultiplicity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UpperMultiplicity");
            fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDefinitionElement).GetField("upperMultiplicityInfinite", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UpperMultiplicityInfinite");
            Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            // No collection proxy type is registered, since this class adds no collection-valued
            // fields.
            Type collProxyType = null;
            // Registers this type with its four field infos and Identifiable as its persistent
            // base type.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucDefinitionElement), collProxyType, fieldInfos, baseType, null);
            // Registers one list of persistent types from the BSW behavior, implementation,
            // interface, overview, mapping, description and definition namespaces, with this class
            // listed first.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(
                new Type[]{ typeof(EcucDefinitionElement), typeof(BswEvent), typeof(BswBackgroundEvent), typeof(BswModuleEntity), typeof(BswCalledEntity), typeof(BswExternalTriggerOccurredEvent), typeof(BswInternalBehavior), typeof(BswInternalTriggeringPoint), typeof(BswInternalTriggeringPointRefConditional), typeof(BswInternalTriggerOccurredEvent), typeof(BswInterruptEntity), typeof(BswModeReceiverPolicy), typeof(BswModeSenderPolicy), typeof(BswModeSwitchAckRequest), typeof(BswModeSwitchedAckEvent), typeof(BswModeSwitchEvent), typeof(BswSchedulableEntity), typeof(BswSchedulerNamePrefix), typeof(BswServiceDependency), typeof(BswTimingEvent), typeof(BswTriggerDirectImplementation), typeof(RoleBasedBswModuleEntryAssignment), typeof(BswDebugInfo), typeof(BswImplementation), typeof(BswModuleDependency), typeof(BswModuleEntry), typeof(BswModuleEntryRefConditional), typeof(BswModuleDescription), typeof(ModeInBswModuleDescriptionInstanceRef), typeof(SwcBswMapping), typeof(SwcBswRunnableMapping), typeof(SwcBswSynchronizedModeGroupPrototype), typeof(SwcBswSynchronizedTrigger), typeof(EcucIndexableValue), typeof(EcucAbstractReferenceValue), typeof(EcucParameterValue), typeof(EcucAddInfoParamValue), typeof(EcucContainerValue), typeof(EcucInstanceReferenceValue), typeof(EcucModuleConfigurationValues), typeof(EcucModuleConfigurationValuesRefConditional), typeof(EcucNumericalParamValue), typeof(EcucReferenceValue), typeof(EcucTextualParamValue), typeof(EcucValueCollection), typeof(EcucCommonAttributes), typeof(EcucAbstractReferenceDef), typeof(EcucParameterDef), typeof(EcucAbstractStringParamDef), typeof(EcucAbstractStringParamDefContent), typeof(EcucAddInfoParamDef), typeof(EcucBooleanParamDef), typeof(EcucContainerDef), typeof(EcucChoiceContainerDef), typeof(EcucChoiceReferenceDef), typeof(EcucConditionFormula), typeof(EcucConditionSpecification), typeof(EcucConfigurationClassAffection), typeof(EcucDefinitionCollection), typeof(EcucDerivationSpecification), typeof(EcucEnumerationLiteralDef), typeof(EcucEnumerationParamDef), typeof(EcucFloatParamDef), typeof(EcucForeignReferenceDef), typeof(EcucFunctionNameDef), typeof(EcucFunctionNameDefContent), typeof(EcucFunctionNameDefConditional), typeof(EcucImplementationConfigurationClass), typeof(EcucInstanceReferenceDef), typeof(EcucIntegerParamDef), typeof(EcucLinkerSymbolDef), typeof(EcucLinkerSymbolDefContent), typeof(EcucLinkerSymbolDefConditional), typeof(EcucModuleDef), typeof(EcucMultilineStringParamDef), typeof(EcucMultilineStringParamDefContent), typeof(EcucMultilineStringParamDefConditional), typeof(EcucParamConfContainerDef), typeof(EcucParameterDerivationFormula), typeof(EcucQuery), typeof(EcucQueryExpression), typeof(EcucReferenceDef), typeof(EcucStringParamDef), typeof(EcucStringParamDefContent), typeof(EcucStringParamDefConditional), typeof(EcucSymbolicNameReferenceDef) });
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields including this class's four. With 10 inherited fields this
            // returns 14, so a type derived from this one would number its first field 14, in the
            // same way this class takes Identifiable's count as its offset.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Because the class is abstract it cannot construct an instance, so this overload
            // returns null.
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload with an object id: an abstract type cannot construct an
            // instance, so it returns null.
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Adds no handling for the four child fields and returns what the base clone produces.
            // Unlike the copy constructor, it does not call CreateElementForCopy for the children.
            EcucDefinitionElement o = (EcucDefinitionElement)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }
    }
}
