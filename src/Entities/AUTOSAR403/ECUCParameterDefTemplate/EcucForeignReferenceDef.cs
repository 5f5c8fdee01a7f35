/*
 * Holds one persistent configuration element whose only own value is a destination-type string,
 * kept either in a plain field or in a Telerik OpenAccess state manager. Every read and write of
 * that string goes through the two static accessors, which use the state manager when the instance
 * is attached to one and the field otherwise. The DestinationType descriptor, the copy constructor
 * and the XML methods all go through those accessors. The static constructor numbers the field
 * after the base class's managed fields and registers it. ReadFromXml and WriteToXml add an
 * optional DESTINATION-TYPE element after the base class's content.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    /// <summary>Configuration element for a reference to an element outside the ECU configuration.</summary>
    [PersistentAttribute]
    [ContextID(101, 1000, 167)]
    public class EcucForeignReferenceDef : EcucAbstractReferenceDef, IEcucForeignReferenceDef
    {
        /// <summary>
        /// Backing field for the destination type. The static constructor finds it by reflection
        /// under the literal name "destinationType", so renaming it means changing that string too.
        /// </summary>
        private string destinationType;
        /// <summary>
        /// Cache for the DestinationType descriptor, built on first access and then reused.
        /// </summary>
        private IPrimitiveDescriptor<string> destinationTypeDescriptor;
        /// <summary>
        /// Set in the static constructor to the base class's managed field count. Field numbers the
        /// persistence layer passes in are offset by it, so this class's single field has relative
        /// number 0.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 1 in the static constructor, matching the one persistent field this class
        /// declares.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Constructors

        /// <summary>
        /// Used by the persistence factories further down. It leaves destinationType null and gives
        /// the instance no owner or name.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucForeignReferenceDef() { }
        /// <summary>Initializes a new instance of the <see cref="EcucForeignReferenceDef" /> class.</summary>
        /// <param name="owner">The owner.</param>
        public EcucForeignReferenceDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>The default name of an ECUC foreign reference definition.</summary>
        private static string DefaultName
        {
            // Base text handed to ElementNameHelper.CreateNewDefaultName by the owner-only
            // constructor.
            get
            {
                return "EcucForeignReferenceDef";
            }
        }

        /// <summary>Initializes a new instance of the <see cref="EcucForeignReferenceDef" /> class.</summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public EcucForeignReferenceDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EcucForeignReferenceDef" /> class.</summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected EcucForeignReferenceDef(EcucForeignReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Copies through the accessors rather than the field. The source value is therefore
            // fetched from its state manager if it is not loaded yet, and the write is routed to
            // this instance's manager if it has one.
            OpenAccessEnhancedSetdestinationType(this, OpenAccessEnhancedGetdestinationType(source));
        }

        #endregion Constructors

        #region Attributes
        /// <summary>The type of element that this reference points to. The value for Destination Type could e.g. be ECUC-MODULE-CONFIGURATION-VALUE if this reference can refer to a whole ECU configuration, ECUC-CONTAINER-VALUE or ECUC-PARAM-CONF-CONTAINER-DEF if it can refer to configuration containers.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> DestinationType
        {
            get
            {
                // Built lazily, so only instances whose DestinationType is actually used allocate
                // a descriptor.
                if (destinationTypeDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // Registers one check set that passes the value and the limit 256 to
                    // ElementCheckResultHelper.IsStringShorterThanSpecificLimit.
                    checks.AddCheckSet((BaseElement owner, string value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                    // The descriptor's getter and setter cast the owner back to this class and
                    // call the static accessors, so edits made through the descriptor follow the
                    // same persistence path as direct code.
                    PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("DestinationType", this,
                        owner => OpenAccessEnhancedGetdestinationType((EcucForeignReferenceDef)owner), (owner, value) => OpenAccessEnhancedSetdestinationType((EcucForeignReferenceDef)owner, value), checks, true, true);
                    destinationTypeDescriptor = descriptor;
                }

                return destinationTypeDescriptor;
            }
        }
        #endregion Attributes

        #region Element methods

        /// <summary>Creates a copy of this element.</summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The copy.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucForeignReferenceDef(this, newOwner, copyProtocol);
        }

        /// <summary>Reads the values of this element from an XML reader.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="header">The header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class reads its content first, which leaves the reader at the position
            // where an optional DESTINATION-TYPE element may follow.
            base.ReadFromXml(reader, header);
            // Cleared before parsing, so a document without DESTINATION-TYPE leaves the value null
            // instead of keeping an earlier one.
            DestinationType.Set(null);
            // The element is matched in whatever namespace the reader is currently in. If the next
            // element has another name, nothing is consumed and the value stays null.
            if (reader.IsStartElement("DESTINATION-TYPE", reader.NamespaceURI))
            {
                // A self-closing element without attributes is skipped and leaves null. An element
                // with content sets its text, for example <DESTINATION-TYPE>X</DESTINATION-TYPE>
                // gives "X". A self-closing element that has attributes is still read, and
                // ReadElementContentAsString then returns "".
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    DestinationType.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    // Passes the empty element to XmlReaderHelper.SkipOutToNext so the reader
                    // moves on to the following content.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>Writes the values of this element to an XML writer.</summary>
        /// <param name="writer">The writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Null and "" both produce no element. A value of "" read from an attribute-only
            // element therefore comes back as null after a write and re-read.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetdestinationType(this)))
            {
                writer.WriteElementString("DESTINATION-TYPE", OpenAccessEnhancedGetdestinationType(this));
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetdestinationType(EcucForeignReferenceDef owner)
        {
            // The state manager is consulted only when the flags are positive. Otherwise, or when
            // no manager is attached, the plain field is returned.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
                if (localSM != null)
                {
                    // Absolute field number. For example, if the base class manages 5 fields, this
                    // field is number 5.
                    int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                    bool load = !localSM.IsLoaded(owner, index);
                    // When the field is not loaded, the state manager supplies the value and
                    // receives the field's current content as an argument. A loaded field falls
                    // through to the plain field.
                    if (load) return localSM.GetStringField(owner, index, owner.destinationType);
                }
            }
            return owner.destinationType;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdestinationType(EcucForeignReferenceDef owner, string value)
        {
            // Unlike the getter, this tests the flags for any nonzero value.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
                if (localSM != null)
                {
                    // Hands the old and new values to the state manager and returns without
                    // assigning the field here.
                    localSM.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.destinationType, value);
                    return;
                }
            }
            owner.destinationType = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute number into this class's relative one. With 5 inherited fields,
            // number 5 gives case 0 and number 3 goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Loads the value the state manager holds into the backing field.
                    destinationType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Gives the state manager the backing field's current value.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, destinationType);

                    break;

                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory that the static constructor registers with PersistentClassesRegistry.
            return new EcucForeignReferenceDef();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static EcucForeignReferenceDef()
        {
            OpenAccessEnhancedSlotCount = 1;
            // Calling the base class's static count method runs the base class's static
            // initialization first, if it has one, so the offset is taken from the base's final
            // count.
            EcucForeignReferenceDef.OpenAccessEnhancedInheritedFieldCount = EcucAbstractReferenceDef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfosOfEcucForeignReferenceDef = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucForeignReferenceDef).GetField("destinationType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DestinationType")};

            // Registers the base type as idClass, with no separate oid class.
            Type idClass = typeof(EcucAbstractReferenceDef);
            Type oidClass = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucForeignReferenceDef), oidClass, fieldsInfosOfEcucForeignReferenceDef, idClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses read this as their own inherited count. For example, 5 inherited fields
            // plus this one gives 6. It hides the base method of the same name rather than
            // overriding it.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a bare instance, then attaches the given state manager before
            // OpenAccessEnhancedReplaceFlags is called on it.
            EcucForeignReferenceDef instance = new EcucForeignReferenceDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();

            return instance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, for callers that have no object id.
            EcucForeignReferenceDef instance = new EcucForeignReferenceDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();

            return instance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base class's clone as it is. The destination-type string is not adjusted
            // further, and since strings are immutable the shared reference cannot be changed
            // through either object.
            EcucForeignReferenceDef clone = (EcucForeignReferenceDef)base.OpenAccessEnhancedMemberwiseClone();

            return clone;
        }
        #endregion Element methods
    }
}
