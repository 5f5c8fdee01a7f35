/*
 * Holds one persistent configuration element whose only own data is an ordered list of conditional
 * variants, kept in a plain list or in a Telerik OpenAccess state manager. The static list
 * accessors choose between the state manager and the field, and the EcucFunctionNameDefVariants
 * descriptor, the copy constructor and the XML methods all reach the list through them. Reading
 * clears the list and then fills it from an ECUC-FUNCTION-NAME-DEF-VARIANTS wrapper. Writing emits
 * that wrapper only when the list is non-empty. The static constructor numbers and registers the
 * list field after the base class's managed fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;

using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    /// <summary>Configuration element for function name parameter.</summary>
    [PersistentAttribute]
    [ContextID(101, 1000, 153)]
    public class EcucFunctionNameDef : EcucAbstractStringParamDef, IEcucFunctionNameDef
    {
        /// <summary>
        /// Cache for the variants descriptor, built on first access and then reused.
        /// </summary>
        private ICreateableListDescriptor<IEcucFunctionNameDefConditional> ecucFunctionNameDefVariantsDescriptor;
        /// <summary>
        /// Set in the static constructor to the base class's managed field count. It offsets the
        /// field numbers that the persistence callbacks receive.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 1 in the static constructor, matching the single persistent field declared here.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// The field initializer runs in every constructor, including the protected one the
        /// factories use, so a detached instance always starts with an empty, usable list. The
        /// state manager may later replace the list through OpenAccessEnhancedReplaceField.
        /// </summary>
        private IList<EcucFunctionNameDefConditional> ecucFunctionNameDefVariants = new List<EcucFunctionNameDefConditional>();

        #region Constructors

        /// <summary>
        /// Used by the persistence factories further down. The instance gets no owner or name, but
        /// it does get the empty variant list.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucFunctionNameDef() { }
        /// <summary>Initializes a new instance of the <see cref="EcucFunctionNameDef" /> class.</summary>
        /// <param name="owner">The owner.</param>
        public EcucFunctionNameDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>The default name of an ECUC function name definition.</summary>
        private static string DefaultName
        {
            // Base text handed to ElementNameHelper.CreateNewDefaultName by the owner-only
            // constructor.
            get
            {
                return "EcucFunctionNameDef";
            }
        }

        /// <summary>Initializes a new instance of the <see cref="EcucFunctionNameDef" /> class.</summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public EcucFunctionNameDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EcucFunctionNameDef" /> class.</summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected EcucFunctionNameDef(EcucFunctionNameDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Deep-copies the variants in source order. Each one is copied by its own
            // CreateElementForCopy with this new element as owner and appended to this instance's
            // list. Sharing the source variants would leave them with the wrong owner.
            foreach (EcucFunctionNameDefConditional variant in OpenAccessEnhancedGetecucFunctionNameDefVariants(source))
            {
                OpenAccessEnhancedGetecucFunctionNameDefVariants(this).Add((EcucFunctionNameDefConditional)variant.CreateElementForCopy(this, copyProtocol));
            }
        }

        #endregion Constructors

        #region Relationships
        /// <summary>The variants of this function name definition.</summary>
        public ICreateableListDescriptor<IEcucFunctionNameDefConditional> EcucFunctionNameDefVariants
        {
            get
            {
                // Built lazily on first access.
                if (ecucFunctionNameDefVariantsDescriptor == null)
                {
                    // The check set is created empty, so this descriptor registers no extra
                    // checks.
                    CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional>.Checks checks = new CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional>.Checks();
                    // The getter lambda exposes the list through the static accessor. The creation
                    // lambda makes each new variant with this element as its owner, and the
                    // descriptor's AddNew uses it during XML reading.
                    CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional> descriptor = new CreateableListDescriptor<IEcucFunctionNameDefConditional, EcucFunctionNameDefConditional>("EcucFunctionNameDefVariants", this,
                        owner => OpenAccessEnhancedGetecucFunctionNameDefVariants((EcucFunctionNameDef)owner),
                        owner => new EcucFunctionNameDefConditional((BaseElement)(EcucFunctionNameDef)owner),
                        checks, true, (Func<BaseElement, IMixedContentDescriptor>)null, 1, 255);
                    ecucFunctionNameDefVariantsDescriptor = descriptor;
                }

                return ecucFunctionNameDefVariantsDescriptor;
            }
        }
        #endregion Relationships

        #region Element methods

        /// <summary>Creates a copy of this element.</summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The copy.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucFunctionNameDef(this, newOwner, copyProtocol);
        }

        /// <summary>Reads the values of this element from an XML reader.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="header">The header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Cleared first, so after reading the list holds only the variants found in this
            // document, and none if the wrapper is absent.
            EcucFunctionNameDefVariants.Clear();
            if (reader.IsStartElement("ECUC-FUNCTION-NAME-DEF-VARIANTS", reader.NamespaceURI))
            {
                // A self-closing wrapper is skipped and leaves the list empty, whether or not it
                // carries attributes.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Moves into the wrapper. MoveToContent then skips whitespace and comments so
                    // the loop starts on the first child element or on the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // Each child element becomes one new variant created through the
                        // descriptor's AddNew, and the variant reads its own content from the
                        // reader.
                        ARObject variant = (ARObject)EcucFunctionNameDefVariants.AddNew();
                        variant.ReadFromXml(reader);
                        // Moves the reader past the variant just read, so the loop test sees the
                        // next child or the wrapper's end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Leaves the wrapper's end tag so the caller continues with the next sibling
                    // element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>Writes the values of this element to an XML writer.</summary>
        /// <param name="writer">The writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes nothing. Reading back then finds no wrapper and again yields an
            // empty list.
            if (EcucFunctionNameDefVariants.Count > 0)
            {
                writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF-VARIANTS");
                foreach (EcucFunctionNameDefConditional entity in EcucFunctionNameDefVariants)
                {
                    // The ECUC-FUNCTION-NAME-DEF-CONDITIONAL element is written here, and each
                    // variant writes only its inner content. Variants are written in list order.
                    writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF-CONDITIONAL");
                    entity.WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<EcucFunctionNameDefConditional> OpenAccessEnhancedGetecucFunctionNameDefVariants(EcucFunctionNameDef owner)
        {
            // Unlike the string accessor in the other class, this one checks only whether a state
            // manager is attached and ignores the flags.
            Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
            if (localSM != null)
            {
                // Absolute field number: 0 plus the inherited count, for example 7 if the base
                // class manages 7 fields.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                bool load = !localSM.IsLoaded(owner, index);
                // When the field is not loaded, the state manager supplies the list, which is cast
                // back to the concrete element list type. Otherwise the field's own list is
                // returned.
                if (load) return (IList<EcucFunctionNameDefConditional>)localSM.GetObjectField(owner, index, owner.ecucFunctionNameDefVariants);
            }
            return owner.ecucFunctionNameDefVariants;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucFunctionNameDefVariants(EcucFunctionNameDef owner, IList<EcucFunctionNameDefConditional> value)
        {
            // Routes a whole-list replacement to the state manager when one is attached. Detached
            // instances just swap the field.
            Telerik.OpenAccess.SPI.dataobjects.StateManager localSM = owner.OpenAccessEnhancedStateManager;
            if (localSM != null)
            {
                // Passes the old and new lists to the state manager and returns without assigning
                // the field here.
                localSM.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.ecucFunctionNameDefVariants, value);
                return;
            }
            owner.ecucFunctionNameDefVariants = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number into a relative one. With 7 inherited fields, number
            // 7 is this list and number 2 is passed to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Stores the list the state manager hands over, replacing the initial empty
                    // list.
                    ecucFunctionNameDefVariants = (IList<EcucFunctionNameDefConditional>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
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
                    // Gives the state manager the current list object itself.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, ecucFunctionNameDefVariants);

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
            return new EcucFunctionNameDef();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static EcucFunctionNameDef()
        {
            OpenAccessEnhancedSlotCount = 1;
            // Calling the base class's static count method runs the base class's static
            // initialization first, if it has one, so the offset uses the base's final count.
            EcucFunctionNameDef.OpenAccessEnhancedInheritedFieldCount = EcucAbstractStringParamDef.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldsInfosOfEcucFunctionNameDef = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                        new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucFunctionNameDef).GetField("ecucFunctionNameDefVariants", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EcucFunctionNameDefVariants")};

            // Registers the base type as idClass, with no separate oid class.
            Type idClass = typeof(EcucAbstractStringParamDef);
            Type oidClass = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucFunctionNameDef), oidClass, fieldsInfosOfEcucFunctionNameDef, idClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses read this as their inherited count. For example, 7 inherited fields plus
            // this list gives 8. It hides the base method rather than overriding it.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // Creates a bare instance with an empty list, then attaches the state manager before
            // OpenAccessEnhancedReplaceFlags is called.
            EcucFunctionNameDef instance = new EcucFunctionNameDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();

            return instance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload above, for callers that have no object id.
            EcucFunctionNameDef instance = new EcucFunctionNameDef();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();

            return instance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Returns the base class's clone unchanged, so the clone's list field refers to the
            // same list object as the original.
            EcucFunctionNameDef clone = (EcucFunctionNameDef)base.OpenAccessEnhancedMemberwiseClone();

            return clone;
        }
        #endregion Element methods
    }
}
