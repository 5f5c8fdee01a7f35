/*
 * Stores two optional strings, a destination context and a destination type, on top of the
 * reference definition inherited from EcucAbstractReferenceDef, and keeps them persistent through
 * Telerik OpenAccess. Code reaches the raw fields through static get/set helpers, which go through
 * the OpenAccess state manager when the object is managed and touch the fields directly otherwise.
 * The public DestinationContext and DestinationType descriptors are built on first use and wrap
 * those helpers with a length check. ReadFromXml and WriteToXml map the fields to
 * DESTINATION-CONTEXT and DESTINATION-TYPE elements after the base class handles its own content.
 * Field numbers are local offsets 0 and 1 plus an inherited count set in the static constructor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    using Telerik.OpenAccess;

    /// <summary>
    /// Adds two persistent string fields to the base reference definition; the ContextID arguments
    /// are left as they stand.
    /// </summary>
    [PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 168)]
    public class EcucInstanceReferenceDef : EcucAbstractReferenceDef, IEcucInstanceReferenceDef
    {
        
        /// <summary>
        /// Raw storage for the destination context, at local field offset 0. The static constructor
        /// finds this field by reflection under the name "destinationContext", so renaming it
        /// breaks registration.
        /// </summary>
        private string destinationContext;
        
        /// <summary>
        /// Cached descriptor, null until DestinationContext is first read. It is not listed among
        /// the persistent fields, so it is never stored.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> destinationContextDescriptor;
        
        private string destinationType;
        
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> destinationTypeDescriptor;
        
        /// <summary>
        /// Number of managed fields declared by the base classes. Adding it to the local offsets 0
        /// and 1 gives the absolute field numbers that every state-manager call and switch in this
        /// class uses.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 2 in the static constructor, matching the two registered fields; nothing in this
        /// class reads it.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads to make blank instances for the ORM.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected EcucInstanceReferenceDef()
        {
        }
        
        /// <summary>
        /// Asks ElementNameHelper for a default name built from the owner and
        /// "EcucInstanceReferenceDef", then chains to the named constructor.
        /// </summary>
        public EcucInstanceReferenceDef(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, EcucInstanceReferenceDef.DefaultName), owner)
        {
        }
        
        private static string DefaultName
        {
            get
            {
                return "EcucInstanceReferenceDef";
            }
        }
        
        /// <summary>
        /// Passes name and owner to the base; both strings start as null.
        /// </summary>
        public EcucInstanceReferenceDef(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it hands source, new owner and
        /// copy protocol to the base and sets nothing itself.
        /// </summary>
        protected EcucInstanceReferenceDef(EcucInstanceReferenceDef source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DestinationContext
        {
            get
            {
                // The descriptor is built only once and the cached instance is returned
                // afterwards. Its getter and setter lambdas cast the owner back and call the
                // static helpers, so reads and writes through the descriptor follow the same
                // state-manager path as the rest of the class.
                if ((this.destinationContextDescriptor == null))
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> descriptor;
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    // The single check set validates each value with
                    // IsStringShorterThanSpecificLimit against a limit of 256 and reports the
                    // outcome as an ElementCheckResult.
                    checks.AddCheckSet(((System.Linq.Expressions.Expression<System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>>)((owner, value) => torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256))));
                    descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("DestinationContext", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetdestinationContext(((EcucInstanceReferenceDef)(owner)));
                    }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetdestinationContext(((EcucInstanceReferenceDef)(owner)), value);
                    }), checks, true, true);
                    this.destinationContextDescriptor = descriptor;
                }
                return this.destinationContextDescriptor;
            }
        }
        
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> DestinationType
        {
            get
            {
                // Same lazy pattern as DestinationContext, with the same 256 limit, but bound to
                // the destinationType helpers at offset 1.
                if ((this.destinationTypeDescriptor == null))
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> descriptor;
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    checks.AddCheckSet(((System.Linq.Expressions.Expression<System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string, torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>>)((owner, value) => torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256))));
                    descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("DestinationType", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) =>
                    {
                        return OpenAccessEnhancedGetdestinationType(((EcucInstanceReferenceDef)(owner)));
                    }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, string>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, string value) =>
                    {
                        OpenAccessEnhancedSetdestinationType(((EcucInstanceReferenceDef)(owner)), value);
                    }), checks, true, true);
                    this.destinationTypeDescriptor = descriptor;
                }
                return this.destinationTypeDescriptor;
            }
        }
        
        /// <summary>
        /// Copy factory: creates the new element through the protected copy constructor.
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new EcucInstanceReferenceDef(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Reads the two child elements that follow the base content, in a fixed order:
        /// DESTINATION-CONTEXT, then DESTINATION-TYPE. An element that comes out of order is not
        /// found by the IsStartElement test.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Resetting to null first means a missing element leaves the field null instead of
            // keeping a value from earlier.
            this.DestinationContext.Set(null);
            if (reader.IsStartElement("DESTINATION-CONTEXT", reader.NamespaceURI))
            {
                // The content is read only when the element is non-empty or carries attributes. A
                // bare empty element such as <DESTINATION-CONTEXT/> is skipped with SkipOutToNext
                // and the field stays null.
                if (((reader.IsEmptyElement == false) 
                            || (reader.HasAttributes == true)))
                {
                    // ReadElementContentAsString also moves the reader past the end tag, so the
                    // next IsStartElement test sees the following sibling.
                    this.DestinationContext.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same reset-then-read pattern for the destination type.
            this.DestinationType.Set(null);
            if (reader.IsStartElement("DESTINATION-TYPE", reader.NamespaceURI))
            {
                if (((reader.IsEmptyElement == false) 
                            || (reader.HasAttributes == true)))
                {
                    this.DestinationType.Set(reader.ReadElementContentAsString());
                    // Nothing follows DESTINATION-TYPE in this method, so it returns once the
                    // value is read. The skip below runs only for the bare empty element.
                    return;
                }
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
        }
        
        /// <summary>
        /// Writes the base content first, then the two elements in the order ReadFromXml expects.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null and empty values are both left out. An empty string therefore comes back as
            // null after writing and reading again: "" gives no element, and reading then resets
            // the field to null.
            if ((string.IsNullOrEmpty(OpenAccessEnhancedGetdestinationContext(this)) == false))
            {
                writer.WriteElementString("DESTINATION-CONTEXT", OpenAccessEnhancedGetdestinationContext(this));
            }
            if ((string.IsNullOrEmpty(OpenAccessEnhancedGetdestinationType(this)) == false))
            {
                writer.WriteElementString("DESTINATION-TYPE", OpenAccessEnhancedGetdestinationType(this));
            }
        }
        
        /// <summary>
        /// Returns the destination context. When the flags are positive, a state manager is
        /// attached and field 0+inherited is not loaded, the value comes from the state manager,
        /// with the current raw value passed in. In every other case the raw field is returned. For
        /// example, with an inherited count of 5 the field number is 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdestinationContext(EcucInstanceReferenceDef owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldNo = (0 + EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false))
                    {
                        return sm.GetStringField(owner, fieldNo, owner.destinationContext);
                    }
                }
            }
            return owner.destinationContext;
        }
        
        /// <summary>
        /// The setter tests the flags for non-zero, while the getter tests for positive. When
        /// managed, it passes the old and new values to the state manager and returns without
        /// assigning the field itself; otherwise it stores the value directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestinationContext(EcucInstanceReferenceDef owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetStringField(owner, (0 + EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount), owner.destinationContext, value);
                    return;
                }
            }
            owner.destinationContext = value;
        }
        
        /// <summary>
        /// Same logic as the context getter at local offset 1; with an inherited count of 5 this is
        /// field number 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdestinationType(EcucInstanceReferenceDef owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldNo = (1 + EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, fieldNo) == false))
                    {
                        return sm.GetStringField(owner, fieldNo, owner.destinationType);
                    }
                }
            }
            return owner.destinationType;
        }
        
        /// <summary>
        /// Same logic as the context setter at local offset 1. The offset must match the switch
        /// cases and the registry array below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestinationType(EcucInstanceReferenceDef owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetStringField(owner, (1 + EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount), owner.destinationType, value);
                    return;
                }
            }
            owner.destinationType = value;
        }
        
        /// <summary>
        /// Called by the state manager to load a field's value into this object. It subtracts the
        /// inherited count and handles offsets 0 and 1 itself. Any other value goes to the base
        /// class. For example, with an inherited count of 5, field 6 gives offset 1 and sets
        /// destinationType, while field 3 gives -2 and is passed to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    destinationContext = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 1:
                    destinationType = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current raw value of this field
        /// to the state manager, using the same offset mapping and the same fallthrough to the
        /// base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, destinationContext);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, destinationType);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        /// <summary>
        /// Factory passed to PersistentClassesRegistry.RegisterType in the static constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucInstanceReferenceDef();
        }
        
        /// <summary>
        /// Order matters here. The inherited count must be read from EcucAbstractReferenceDef
        /// before any field number is used. The persistentFields array must list destinationContext
        /// at index 0 and destinationType at index 1 to agree with the offsets used throughout the
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static EcucInstanceReferenceDef()
        {
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = EcucAbstractReferenceDef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] persistentFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
            persistentFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucInstanceReferenceDef).GetField("destinationContext", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DestinationContext");
            persistentFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucInstanceReferenceDef).GetField("destinationType", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "DestinationType");
            System.Type tbase = typeof(EcucAbstractReferenceDef);
            // No clone type is registered; null is passed to RegisterType.
            System.Type telerikOpenAccessIPersistenceCapableClone = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucInstanceReferenceDef), telerikOpenAccessIPersistenceCapableClone, persistentFields, tbase, OpenAccessEnhancedCreateInstance);
        }
        
        /// <summary>
        /// Total managed field count including the base classes' fields, for example 5 + 2 = 7. The
        /// new modifier hides the base method of the same name, which the static constructor calls
        /// to get the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + EcucInstanceReferenceDef.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Creates a blank instance through the parameterless constructor, attaches the given state
        /// manager, then calls OpenAccessEnhancedReplaceFlags. The state manager must be attached
        /// before the flags call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            EcucInstanceReferenceDef newObject = new EcucInstanceReferenceDef();
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            return newObject;
        }
        
        /// <summary>
        /// Same steps as the overload above, without an object id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            EcucInstanceReferenceDef newObject = new EcucInstanceReferenceDef();
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            return newObject;
        }
        
        /// <summary>
        /// Returns the base class's clone cast to this type, with no further changes to the two
        /// string fields or the cached descriptors.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            EcucInstanceReferenceDef myClone = (EcucInstanceReferenceDef)(base.OpenAccessEnhancedMemberwiseClone());
            return myClone;
        }
    }
}
