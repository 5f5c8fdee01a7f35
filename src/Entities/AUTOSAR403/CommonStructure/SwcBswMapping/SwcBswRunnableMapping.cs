/*
 * Models a persistent mapping that pairs a BSW entity reference with an SWC runnable reference and
 * an optional variation point. Each of the three values is exposed through a descriptor that is
 * created on first access. The descriptor's getter and setter lambdas call the static
 * OpenAccessEnhancedGet/Set helpers. Those helpers go through the OpenAccess state manager when
 * one is attached, and use the plain field otherwise. ReadFromXml and WriteToXml map the values to
 * and from the BSW-ENTITY-REF, SWC-RUNNABLE-REF and VARIATION-POINT child elements, in that order,
 * after the base class handles its own part. The static constructor registers the three fields
 * after those inherited from ARObject, and the replace/provide switches must use the same slot
 * order.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using SwcBswRunnableMappingSubtypes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping
{
	/// <summary>
	/// The three own fields have managed field numbers equal to the inherited count plus 0, 1 and
	/// 2; for example, with 10 inherited fields they are 10, 11 and 12.
	/// </summary>
	[PersistentAttribute]
	[ContextIDAttribute(101, 1000, 128)]
    public class SwcBswRunnableMapping : ARObject, ISwcBswRunnableMapping
	{
		#region	bswEntityRef property
		/// <summary>
		/// Raw stored reference. Read and write it through OpenAccessEnhancedGetbswEntityRef/Set so
		/// that an attached instance loads it and records changes to it.
		/// </summary>
		private ObjectReference bswEntityRef;
        /// <summary>
        /// Cached descriptor, built on the first access to BswEntityRef and reused on every later
        /// access.
        /// </summary>
        private IORPropertyDescriptor<IBswEntityRef> bswEntityRefDescriptor;

        /// <summary>
        /// The BSW entity to be mapped.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IBswEntityRef> BswEntityRef
		{
		    get
		    {
                if (bswEntityRefDescriptor == null)
                {
                    // No checks are added to this default Checks instance before it is handed to
                    // the descriptor.
                    ORPropertyDescriptor<IBswEntityRef>.Checks checks = new ORPropertyDescriptor<IBswEntityRef>.Checks();
                  
                    // The lambdas receive the owner as a parameter and cast it back, so descriptor
                    // reads and writes go through the static helpers instead of the raw field.
                    ORPropertyDescriptor<IBswEntityRef> descriptor = new ORPropertyDescriptor<IBswEntityRef>("BswEntityRef", this, (owner) => OpenAccessEnhancedGetbswEntityRef((SwcBswRunnableMapping)owner), (owner, value) => OpenAccessEnhancedSetbswEntityRef((SwcBswRunnableMapping)owner, value), checks, true, true);
                    bswEntityRefDescriptor = descriptor;
                }

                return bswEntityRefDescriptor;
            }
		}
        #endregion

        #region	swcRunnableRef property
        /// <summary>
        /// Raw stored runnable reference, accessed through the swcRunnableRef Get/Set helpers.
        /// </summary>
        private ObjectReference swcRunnableRef;
        private IORPropertyDescriptor<IRunnableEntity> swcRunnableRefDescriptor;

        /// <summary>
        /// The runnable of the SWC to be mapped.
        /// </summary>
        [UncheckedGetter]
        public IORPropertyDescriptor<IRunnableEntity> SwcRunnableRef
		{
		    get
		    {
                if (swcRunnableRefDescriptor == null)
                {
                    ORPropertyDescriptor<IRunnableEntity>.Checks checks = new ORPropertyDescriptor<IRunnableEntity>.Checks();
                  
                    // Built the same way as BswEntityRef, with IRunnableEntity as the target type
                    // and SwcRunnableRef as the name.
                    ORPropertyDescriptor<IRunnableEntity> descriptor = new ORPropertyDescriptor<IRunnableEntity>("SwcRunnableRef", this, (owner) => OpenAccessEnhancedGetswcRunnableRef((SwcBswRunnableMapping)owner), (owner, value) => OpenAccessEnhancedSetswcRunnableRef((SwcBswRunnableMapping)owner, value), checks, true, true);
                    swcRunnableRefDescriptor = descriptor;
                }

                return swcRunnableRefDescriptor;
            }
		}
        #endregion

        #region	variationPoint property
        /// <summary>
        /// Owned child object rather than a reference; it is null when no variation point is
        /// present.
        /// </summary>
        private VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Variation point for variant handling.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
		    get
		    {
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint,VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>.Checks();
				  
                    // Unlike the reference descriptors, this one also receives a factory lambda
                    // that builds a VariationPoint owned by this element. SetNew in ReadFromXml
                    // relies on that factory.
                    CreateablePropertyDescriptor<IVariationPoint,VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint,VariationPoint>("VariationPoint", this, (owner) => OpenAccessEnhancedGetvariationPoint((SwcBswRunnableMapping)owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((SwcBswRunnableMapping)owner, value), (owner) => new VariationPoint(owner), checks, true, false);
                    variationPointDescriptor = descriptor;
                }
                return variationPointDescriptor;
            }
		}
        #endregion


        #region Framework internal

		/// <summary>
		/// needed for persistence layer (ORM only).
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SwcBswRunnableMapping()
		{
		}

		/// <summary>
		/// Creates a new instance of this class and initializes it with the provided owner.
		/// </summary>
		public SwcBswRunnableMapping( BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Used for cloning.
		/// </summary>
		protected SwcBswRunnableMapping(SwcBswRunnableMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwcBswRunnableMapping(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// This method reads the specific XML element of SwcBswRunnableMapping from the given XmlReader positioned at an SwcBswRunnableMapping element.
		/// </summary>
		/// <param name="reader">An XmlReader that is positioned at an SwcBswRunnableMapping element.</param>
		/// <param name="header">Takes the already read information from the IdentifiableHeader object.
		/// </param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The element checks below assume the base call leaves the reader at the next child
			// element this class handles.
			base.ReadFromXml(reader, header);
			
			// Clearing first means that a reference missing from the XML resets any value the
			// object already held, so re-reading an existing object does not keep an old
			// reference.
			BswEntityRef.Clear();
            if (reader.IsStartElement("BSW-ENTITY-REF", reader.NamespaceURI))
            {
				string path, type;
				// ReadObjectReferenceContent returns the reference and outputs its path and type,
				// and Set stores all three together.
				BswEntityRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type),path,type);
            }
			
			SwcRunnableRef.Clear();
            if (reader.IsStartElement("SWC-RUNNABLE-REF", reader.NamespaceURI))
            {
				string path, type;
				SwcRunnableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out type),path,type);
            }
			
			// An existing VariationPoint is reused and read again rather than replaced. A new one
			// is created through the descriptor's factory only when none exists yet.
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
			{
				ARObject subElement = (ARObject)(VariationPoint.Value);
				if (subElement == null)
				{
					subElement = (ARObject)(VariationPoint.SetNew());
				}
				subElement.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
				// Nothing follows this branch, so the return only ends the method early. The else
				// branch runs only when the element is absent.
				return;
			}
			else if (VariationPoint.Value != null)
			{
				// When the XML has no VARIATION-POINT element, an old variation point is removed
				// so that the object matches the XML.
				VariationPoint.Clear();
			}
		}

		/// <summary>
		/// This method writes the specific XML element of SwcBswRunnableMapping with an XmlWriter positioned at an SwcBswRunnableMapping element.
		/// </summary>
		/// <param name="writer">An XmlWriter that is positioned at an SwcBswRunnableMapping element.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// The base class writes inherited content first, which keeps the child order that
			// ReadFromXml expects.
			base.WriteToXml(writer);

            // A reference is written only when it exists and its export path is non-empty. A
            // reference with a null or empty path is left out, so reading the output back clears
            // that reference.
            if (OpenAccessEnhancedGetbswEntityRef(this) != null)
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetbswEntityRef(this).ReferenceState;
                ARPathExportInformation pathInfo = referenceState.ExportInformation;
				
                if (!string.IsNullOrEmpty(pathInfo.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetbswEntityRef(this), "BSW-ENTITY-REF");
                }
            }
			
            if (OpenAccessEnhancedGetswcRunnableRef(this) != null)
            {
                // Same path condition as the BSW entity reference above, checked inline.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetswcRunnableRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswcRunnableRef(this), "SWC-RUNNABLE-REF");
                }
            }
			
			// The VARIATION-POINT wrapper element is written here, and the child writes only its
			// content. This mirrors ReadFromXml, which hands the child a reader positioned at that
			// element.
			if (OpenAccessEnhancedGetvariationPoint(this) != null)
			{
				writer.WriteStartElement("VARIATION-POINT");
				((ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}


		#region	Framework private

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetbswEntityRef(SwcBswRunnableMapping owner)
    {
        // When a state manager is attached and the field is not loaded yet, the value comes from
        // the manager, which receives the current field value. In every other case, including a
        // detached object with a null manager, the plain field is returned.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Field number is the own slot plus the inherited count. Slot 0 must match array[0] in
            // the static constructor and case 0 in both switches.
            int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNo))
            {
                return ((ObjectReference)((object)stateManager.GetObjectField(owner, fieldNo, owner.bswEntityRef)));
            }
        }

        return owner.bswEntityRef;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetbswEntityRef(SwcBswRunnableMapping owner, ObjectReference value)
    {
        // An attached object changes the field through SetObjectField, passing the old and new
        // values so the manager sees the change. Only a detached object writes the field directly.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.bswEntityRef, value);
        }
        else
        {
            owner.bswEntityRef = value;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetswcRunnableRef(SwcBswRunnableMapping owner)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Slot 1, matching array[1] and case 1.
            int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNo))
            {
                return ((ObjectReference)((object)stateManager.GetObjectField(owner, fieldNo, owner.swcRunnableRef)));
            }
        }

        return owner.swcRunnableRef;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetswcRunnableRef(SwcBswRunnableMapping owner, ObjectReference value)
    {
        // Same attached/detached split as the bswEntityRef setter, using slot 1.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swcRunnableRef, value);
        }
        else
        {
            owner.swcRunnableRef = value;
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static VariationPoint OpenAccessEnhancedGetvariationPoint(SwcBswRunnableMapping owner)
    {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            // Slot 2; the returned value is cast directly to VariationPoint.
            int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
            if (!stateManager.IsLoaded(owner, fieldNo))
            {
                return ((VariationPoint)(stateManager.GetObjectField(owner, fieldNo, owner.variationPoint)));
            }
        }

        return owner.variationPoint;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(SwcBswRunnableMapping owner, VariationPoint value)
    {
        // Same attached/detached split, using slot 2.
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
            stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
        }
        else
        {
            owner.variationPoint = value;
        }
    }

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute field number into this class's
			// slot. Numbers below that count give negative values, and numbers past slot 2 fall
			// through to ARObject's handler. For example, with 10 inherited fields, field 11 maps
			// to case 1 and sets swcRunnableRef.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				    // Assigns the field directly, because calling the setter here would send the
				    // value back through SetObjectField.
				    this.bswEntityRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
				return;
				case 1:
				    this.swcRunnableRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
				return;
				case 2:
				    this.variationPoint = ((VariationPoint)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
				return;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					return;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same slot mapping as OpenAccessEnhancedReplaceField; here the current raw value is
			// handed to the manager instead of being replaced.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bswEntityRef);
				return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swcRunnableRef);
				return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
				return;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					return;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the parameterless constructor and is passed to RegisterType as the instance
			// factory.
			return new SwcBswRunnableMapping();
		}

		/// <summary>
		/// Set once in the static constructor from ARObject's managed field count; every field
		/// number in this class is offset by it.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of fields this class adds. It must equal the registry array length and the number
		/// of own switch cases, which is 3.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static SwcBswRunnableMapping()
		{
			OpenAccessEnhancedSlotCount = 3;
			// Reads ARObject's total, so this class's numbering starts right after all of
			// ARObject's managed fields.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			System.Type type = typeof(SwcBswRunnableMapping);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] array = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // Fields are looked up by name through reflection, so renaming a field without
            // updating these strings makes GetField return null.
            array[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("bswEntityRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"BswEntityRef");
            array[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("swcRunnableRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"SwcRunnableRef");
            array[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(type.GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),false,false,false,"VariationPoint");
			System.Type baseType = typeof(ARObject);
			// Registers the type with its field list, base type and factory; the array order
			// defines slots 0, 1 and 2.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcBswRunnableMapping), null, array, baseType, OpenAccessEnhancedCreateInstance);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
		    // Total managed fields up to and including this class, for example 10 inherited plus 3
		    // gives 13.
		    return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
		    // Creates the instance with the parameterless constructor, attaches the given manager
		    // and refreshes its flags before returning it. The id argument is not used.
		    SwcBswRunnableMapping instance = new SwcBswRunnableMapping();
		    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		    instance.OpenAccessEnhancedReplaceFlags();
		    return instance;
		}

	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
		    // Same steps as the overload above, without an id.
		    SwcBswRunnableMapping instance = new SwcBswRunnableMapping();
		    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
		    instance.OpenAccessEnhancedReplaceFlags();
		    return instance;
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Adds nothing to the base clone beyond the cast to this type.
			SwcBswRunnableMapping instance = (SwcBswRunnableMapping)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}

		#endregion
		
		#endregion
	}
}
