/*
 * Holds one module's configuration values as a persistent entity. It has references to a module
 * definition and a BSW implementation, an edition string, a configuration-variant enum and an
 * owned list of container values. Each public property lazily builds a descriptor whose getter and
 * setter lambdas call the static OpenAccessEnhanced accessors. Those accessors go through the
 * OpenAccess state manager when one is attached, and use the raw field otherwise. ReadFromXml and
 * WriteToXml map the same members to and from XML elements in a fixed order. The static
 * constructor registers five field slots, and their indices must agree with the accessors and with
 * the ReplaceField and ProvideField switches.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate
{
    /// <summary>
    /// Values configured for an EcucModuleDef.
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 0x3E8, 175)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class EcucModuleConfigurationValues : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement, IEcucModuleConfigurationValues
    {
        #region Private fields and accessors
        // **************************************************************************
        // Private fields, properties and constants
        // **************************************************************************
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference definitionRef;
        /// <summary>
        /// Cached descriptor for DefinitionRef; it stays null until the property is first read and
        /// is then reused for the object's lifetime.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef> definitionRefDescriptor;
        /// <summary>
        /// Persistent slot 2 (offset from the inherited field count); read and written through
        /// OpenAccessEnhancedGetecucDefEdition and OpenAccessEnhancedSetecucDefEdition.
        /// </summary>
        private string ecucDefEdition;
        /// <summary>
        /// Cached descriptor for EcucDefEdition; it carries the pattern and length checks added
        /// when the property getter first builds it.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> ecucDefEditionDescriptor;
        /// <summary>
        /// Persistent slot 3; the state manager sees this enum as an int, so the accessors and the
        /// Replace and Provide switches cast in both directions.
        /// </summary>
        private torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum implementationConfigVariant;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum> implementationConfigVariantDescriptor;
        /// <summary>
        /// Persistent slot 4; it holds the BSW implementation reference that is read from and
        /// written to MODULE-DESCRIPTION-REF.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference moduleDescriptionRef;
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation> moduleDescriptionRefDescriptor;
        /// <summary>
        /// Persistent slot 0. It starts as an empty list, so a newly constructed object has no
        /// containers and a non-null list before any XML is read.
        /// </summary>
        private System.Collections.Generic.IList<EcucContainerValue> containers = new System.Collections.Generic.List<EcucContainerValue>();
        /// <summary>
        /// Cached descriptor for Containers. ReadFromXml, WriteToXml and DeleteUntouched all work
        /// through it rather than through the raw list.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucContainerValue> containersDescriptor;
        /// <summary>
        /// Number of persistent fields managed by ARElement and its bases. This class's slots are
        /// numbered from this value onward, so local slot k has field number k + this count. It is
        /// assigned once in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Assigned 5 in the static constructor, which matches the five entries in registryFields.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion
        #region Constructors
        // **************************************************************************
        // Constructors
        // **************************************************************************
        /// <summary>
        /// Standard constructor (used by OpenAccess).
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected EcucModuleConfigurationValues() { }

        /// <summary>
        /// Default constructor which sets name to "EcucModuleConfigurationValues"
        /// </summary>
        public EcucModuleConfigurationValues(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }
        /// <summary>
        /// Base name handed to ElementNameHelper.CreateNewDefaultName by the owner-only
        /// constructor, which derives the actual new element name from it.
        /// </summary>
        private static string DefaultName { get { return "EcucModuleConfigurationValues";} }
        /// <summary>
        /// Standard constructor (used by SystemDesk).
        /// </summary>
        /// <param name="name">name of the new element.</param>
        public EcucModuleConfigurationValues(
                    string name,
                    torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                : 
                    base(
                        name,
                        owner)
        {
            // create empty element
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">Source element.</param>
        /// <param name="newOwner">Owner of the new element</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        protected EcucModuleConfigurationValues(
                    EcucModuleConfigurationValues source, 
                    torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, 
                    torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
                : 
                    base(
                        source, 
                        newOwner, 
                        copyProtocol)
        {
        }
        #endregion
        #region Property Accessors
        // **************************************************************************
        // Property Accessors
        // **************************************************************************

        /// <summary>
        /// Reference to the definition for the description of a module. 
        /// This reference shall point to a module definition that this configuration refers to.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef> DefinitionRef
        {
            // The descriptor is created on first access and cached, so every later call returns
            // the same instance with the same checks.
            get
            {
                // A null field means no descriptor has been built yet for this instance.
                if (definitionRefDescriptor == null)
                {
                    // No check sets are added to this Checks object, so no extra value checks are
                    // attached to the reference.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef>.Checks definitionRefChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef>.Checks();
                    // The lambdas cast the BaseElement owner back to this class and forward to the
                    // static accessors. As a result, reads and writes through the descriptor still
                    // pass through the state manager. The last flag here is true, whereas
                    // ModuleDescriptionRef passes false; ORPropertyDescriptor defines what that
                    // flag means.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef> definitionRefDescriptorHelper = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucModuleDef>("DefinitionRef", this, owner => OpenAccessEnhancedGetdefinitionRef((EcucModuleConfigurationValues)owner), (owner, value) => OpenAccessEnhancedSetdefinitionRef((EcucModuleConfigurationValues)owner, value), definitionRefChecks, true, true);
                    // Storing the helper makes later reads skip construction, so the two lambdas
                    // are bound to this instance only once.
                    definitionRefDescriptor = definitionRefDescriptorHelper;
                    
                }
                return definitionRefDescriptor;
            }
        }

        /// <summary>
        /// Describes the semantic edition of the ECUC definitions applicable for this configuration data described in this module description. 
        /// The purpose of this is to allow to detect possible contradictions between different elements in the AUTOSAR XML scheme. 
        /// This meta-attribute is introduced to allow handling one version of an ECUC description along with different releases of the Autosar standard.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> EcucDefEdition
        {
            // The getter uses the same lazy-create-and-cache pattern as DefinitionRef, and adds
            // two string checks.
            get
            {
                if (ecucDefEditionDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks ecucDefEditionChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>.Checks();
                    // The pattern requires three dot-separated digit groups, such as 4.0.3. The
                    // groups may be followed by '.', '_' or ';' and any further text, as in
                    // 4.0.3_rc1. Because the whole group is optional, the pattern also matches the
                    // empty string; a value like 4.0 has too few groups to satisfy the digit part.
                    ecucDefEditionChecks.AddCheckSet((owner, value) => torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(((string)(value)), "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
                    // This second check set passes the string together with the limit 256 to
                    // IsStringShorterThanSpecificLimit, so values are checked against both the
                    // pattern and the length.
                    ecucDefEditionChecks.AddCheckSet((owner, value) => torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(((string)(value)), 256));
                    // The getter and setter lambdas route through the flag-aware string accessors
                    // further down.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> ecucDefEditionDescriptorHelper = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>("EcucDefEdition", this, owner => OpenAccessEnhancedGetecucDefEdition((EcucModuleConfigurationValues)owner), (owner, value) => OpenAccessEnhancedSetecucDefEdition((EcucModuleConfigurationValues)owner, value), ecucDefEditionChecks, true, true);
                    ecucDefEditionDescriptor = ecucDefEditionDescriptorHelper;
                    
                }
                return ecucDefEditionDescriptor;
            }
        }

        /// <summary>
        /// Describes the actual variance characteristics of this configuration values.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum> ImplementationConfigVariant
        {
            // The getter creates the descriptor lazily, as the other properties do; no check sets
            // are added for the enum.
            get
            {
                if (implementationConfigVariantDescriptor == null)
                {
                    // The Checks object stays empty, so any enum value, including none, is
                    // accepted through the descriptor.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum>.Checks implementationConfigVariantChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum>.Checks();
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum> implementationConfigVariantDescriptorHelper = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum>("ImplementationConfigVariant", this, owner => OpenAccessEnhancedGetimplementationConfigVariant((EcucModuleConfigurationValues)owner), (owner, value) => OpenAccessEnhancedSetimplementationConfigVariant((EcucModuleConfigurationValues)owner, value), implementationConfigVariantChecks, true, true);
                    implementationConfigVariantDescriptor = implementationConfigVariantDescriptorHelper;
                    
                }
                return implementationConfigVariantDescriptor;
            }
        }

        /// <summary>
        /// Reference to a description of the BSW implementation.
        /// This attribute shall reference the implementation this configuration actually refers to.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation> ModuleDescriptionRef
        {
            // The getter creates the descriptor lazily, in the same way as DefinitionRef.
            get
            {
                if (moduleDescriptionRefDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation>.Checks moduleDescriptionRefChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation>.Checks();
                    // This descriptor is built like DefinitionRef's except that its final flag is
                    // false.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation> moduleDescriptionRefDescriptorHelper = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation.IBswImplementation>("ModuleDescriptionRef", this, owner => OpenAccessEnhancedGetmoduleDescriptionRef((EcucModuleConfigurationValues)owner), (owner, value) => OpenAccessEnhancedSetmoduleDescriptionRef((EcucModuleConfigurationValues)owner, value), moduleDescriptionRefChecks, true, false);
                    moduleDescriptionRefDescriptor = moduleDescriptionRefDescriptorHelper;
                    
                }
                return moduleDescriptionRefDescriptor;
            }
        }

        /// <summary>
        /// Type: IList<EcucContainerValue>. Owner: EcucModuleConfigurationValues
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucContainerValue> Containers
        {
            // The getter creates the list descriptor lazily; ReadFromXml calls AddNew, TryMove and
            // IsDefaultSorting on the cached instance.
            get
            {
                if (containersDescriptor == null)
                {
                    // No checks are registered for the container list.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>.Checks containersChecks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>.Checks();
                    // The second lambda is the factory that AddNew uses: it constructs an
                    // EcucContainerValue owned by this object. No mixed-content descriptor is
                    // supplied (the cast null). The trailing 1 and 255 are passed on to
                    // CreateableListDescriptor unchanged.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucContainerValue, EcucContainerValue> containersDescriptorHelper = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>("Containers", this, owner => OpenAccessEnhancedGetcontainers((EcucModuleConfigurationValues)owner), owner => new EcucContainerValue((EcucModuleConfigurationValues)owner), containersChecks, true, (System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)null, 1, 255);
                    containersDescriptor = containersDescriptorHelper;
                    
                }
                return containersDescriptor;
            }
        }

        #endregion
        #region Miscellaneous
        // **************************************************************************
        // Miscellaneous
        // **************************************************************************
        /// <summary>
        /// Creates a deep copy.
        /// </summary>
        /// <param name="newOwner">Parent for the new copy.</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        /// <returns>New element.</returns>
        public override  torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(
                    torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner,
                    torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy is produced by the protected copy constructor, which forwards source, owner
            // and protocol to the ARElement base and adds no field copying of its own.
            return new EcucModuleConfigurationValues(
                this,
                newOwner,
                copyProtocol);
            
        }

        /// <summary>
        /// Read all attribute and sub-elements.
        /// </summary>
        /// <param name="reader">The XmlReader to read from.</param>
        /// <param name="header">Already read start tag.</param>
        public override void ReadFromXml(
                    System.Xml.XmlReader reader,
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            // The base class consumes the inherited elements first. XmlReader moves forward only,
            // so the elements of this class must follow in the order DEFINITION-REF,
            // ECUC-DEF-EDITION, IMPLEMENTATION-CONFIG-VARIANT, MODULE-DESCRIPTION-REF, CONTAINERS.
            // An element that appears out of that order is not matched by its IsStartElement test.
            base.ReadFromXml(reader, header);
            
            // The reference is cleared before the test, so rereading XML that lacks DEFINITION-REF
            // leaves the reference empty instead of keeping an older value.
            DefinitionRef.Clear();
            // The element is matched in the reader's current namespace, so DEFINITION-REF must
            // share the namespace of the surrounding content.
            if (reader.IsStartElement("DEFINITION-REF", reader.NamespaceURI))
            {
                // Both out values are filled by ReadObjectReferenceContent and then passed to Set
                // alongside the reference it returns.
                string id, package;
                // The helper reads the reference content and advances the reader past the element,
                // which positions it for the next IsStartElement test.
                DefinitionRef.Set(
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out package), id, package);
            }
            
            // The value is reset to null first, so an absent or empty ECUC-DEF-EDITION element
            // leaves no stale edition behind.
            EcucDefEdition.Set(null);
            if (reader.IsStartElement("ECUC-DEF-EDITION", reader.NamespaceURI))
            {
                // Text is read only when the element is non-empty or has attributes. For example,
                // <ECUC-DEF-EDITION/> without attributes is skipped and the value stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // The text goes through the descriptor's Set, the same path as the rest of
                    // this method's descriptor writes.
                    EcucDefEdition.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    // For an empty element without attributes, the reader is moved past it so the
                    // next test starts on the following sibling.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            // The default is none. It stays none when the element is missing or empty, or when its
            // text matches no known case.
            ImplementationConfigVariant.Set(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.none);
            if (reader.IsStartElement("IMPLEMENTATION-CONFIG-VARIANT", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsString consumes the whole element, so no separate skip
                    // is needed on this branch. The comparison is exact and case-sensitive:
                    // "variant-pre-compile" falls through to the default.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "PRECONFIGURED-CONFIGURATION":
                            // Recognised values are written with the static setter directly rather
                            // than through the descriptor's Set; the default branch below uses the
                            // descriptor.
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.PreconfiguredConfiguration);
                            break;
                        case "RECOMMENDED-CONFIGURATION":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.RecommendedConfiguration);
                            break;
                        case "VARIANT-LINK-TIME":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantLinkTime);
                            break;
                        case "VARIANT-POST-BUILD":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuild);
                            break;
                        case "VARIANT-POST-BUILD-LOADABLE":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuildLoadable);
                            break;
                        case "VARIANT-POST-BUILD-SELECTABLE":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuildSelectable);
                            break;
                        case "VARIANT-PRE-COMPILE":
                            OpenAccessEnhancedSetimplementationConfigVariant(this, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPreCompile);
                            break;
                        default:
                            // Unknown text maps back to none, which WriteToXml does not emit. Such
                            // a value therefore disappears on the next save.
                            ImplementationConfigVariant.Set(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.none);
                            break;
                    }
                }
                else
                {
                    // For an empty IMPLEMENTATION-CONFIG-VARIANT element, the reader skips past it
                    // and the value stays none.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            // The implementation reference is cleared first, as DefinitionRef is, so a missing
            // MODULE-DESCRIPTION-REF results in an empty reference.
            ModuleDescriptionRef.Clear();
            if (reader.IsStartElement("MODULE-DESCRIPTION-REF", reader.NamespaceURI))
            {
                string id, package;
                // The reference is read the same way as DEFINITION-REF, and the reader ends up
                // after the element.
                ModuleDescriptionRef.Set(
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out id, out package), id, package);
            }
            
            // CONTAINERS is optional; when it is absent, the loop is skipped but the pruning at
            // the end still runs.
            if (reader.IsStartElement("CONTAINERS", reader.NamespaceURI))
            {
                // An empty CONTAINERS element marks no child as touched before DeleteUntouched
                // runs.
                if (reader.IsEmptyElement)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    
                    // Read moves the reader into the element, and MoveToContent then skips
                    // whitespace and comments so the reader stops on the first child.
                    reader.Read();
                    reader.MoveToContent();
                    
                    // ReadIdentifiableHeader returns null once no further child header is present,
                    // and that null ends the loop.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header1 = torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // pos counts children in XML order and is the target index for reordering.
                    int pos = 0;
                    while (header1 != null)
                    {
                        int foundPos1;
                        
                        // The existing container with the same short name is reused, so identity
                        // and any data not contained in the XML survive a reread; foundPos1
                        // receives its current index.
                        EcucContainerValue sub1 = (EcucContainerValue)torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.TryGetByShortName(Containers, header1.ShortName, out foundPos1, false);
                        if (sub1 == null)
                        {
                            // A name not yet in the list produces a new container through the
                            // descriptor's factory lambda. The new container's fields are then
                            // filled by ReadFromXml below.
                            sub1 = (EcucContainerValue)Containers.AddNew();                    
                        }
                        else
                        {
                            // A container is moved only when the list keeps manual order and the
                            // container sits elsewhere. For example, with existing [A, B] and XML
                            // order B, A: B is found at 1 while pos is 0, so B moves to index 0; A
                            // is then found at 1 with pos 1 and stays where it is.
                            if (!Containers.IsDefaultSorting && pos != foundPos1)
                            {
                                Containers.TryMove(sub1, pos);
                            }
                        }
                        // pos advances for matched and new containers alike, so it always equals
                        // the number of children handled so far.
                        pos++;
                        // The flag is set before reading so that DeleteUntouched keeps this
                        // container, even if its own read fails partway through.
                        sub1.TouchedByXmlRead = true;
                        // The child reads its content from the header that has already been
                        // consumed.
                        sub1.ReadFromXml(reader, header1);
                        
                        // The reader moves past the child's end so that the next
                        // ReadIdentifiableHeader starts on a sibling.
                        torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                        // Reading the next header here is what advances the loop; a null result
                        // ends it.
                        header1 = torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // The reader leaves the CONTAINERS end tag so it is positioned for whatever
                    // follows this element.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // This runs whether or not CONTAINERS was present. Containers whose TouchedByXmlRead
            // flag was not set during this read are handed to DeleteUntouched.
            torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(Containers);
            
        }

        /// <summary>
        /// Write all attribute and sub-elements.
        /// </summary>
        /// <param name="writer">The XmlWriter to wirte to.</param>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            
            // The base writes the inherited elements first, which keeps the output in the order
            // ReadFromXml expects.
            base.WriteToXml(writer);
            // write element attributes
            
            if (OpenAccessEnhancedGetdefinitionRef(this) != null)
            {
                // This is reached only for a non-null reference; its export information decides
                // whether anything is written.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReferenceState definitionRefState = OpenAccessEnhancedGetdefinitionRef(this).ReferenceState;
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ARPathExportInformation definitionRefExportInfo = definitionRefState.ExportInformation;
                
                // A reference whose export path is null or empty is not written, so it does not
                // survive a save and reload.
                if (!string.IsNullOrEmpty(definitionRefExportInfo.Path))
                {
                    // The same getter is called again here, so with a state manager attached this
                    // may query the field more than once.
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdefinitionRef(this), "DEFINITION-REF");
                }
            }    
            // write primitive sub-elements
            
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetecucDefEdition(this)))
            {
                // Null and empty editions are both omitted. After reloading, either one comes back
                // as null.
                writer.WriteElementString("ECUC-DEF-EDITION", OpenAccessEnhancedGetecucDefEdition(this));
            }
            
            // The read mapping is mirrored here. none has no case, so writing none or any unlisted
            // value emits no element, and reading back then yields none again.
            switch (OpenAccessEnhancedGetimplementationConfigVariant(this))
            {
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.PreconfiguredConfiguration:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.RecommendedConfiguration:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantLinkTime:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-LINK-TIME");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuild:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-POST-BUILD");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuildLoadable:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-POST-BUILD-LOADABLE");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPostBuildSelectable:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-POST-BUILD-SELECTABLE");
                    break;
                case torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum.VariantPreCompile:
                    writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-PRE-COMPILE");
                    break;
            }
            
            // The implementation reference follows the same rules as DefinitionRef: it is written
            // only when it is non-null and has a non-empty export path.
            if (OpenAccessEnhancedGetmoduleDescriptionRef(this) != null)
            {
                // The getter is called up to three times in this block; each call may go through
                // the state manager.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGetmoduleDescriptionRef(this).ReferenceState.ExportInformation.Path))
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmoduleDescriptionRef(this), "MODULE-DESCRIPTION-REF");
                }
            }    
            
            // write sub-elements
            if (Containers.Count > 0)
            {
                // The wrapper is written only when the list is non-empty, so an empty list
                // produces no CONTAINERS element at all.
                writer.WriteStartElement("CONTAINERS");
                // Iteration follows the list's current order, and that is the order ReadFromXml
                // will restore through TryMove.
                foreach (EcucContainerValue elem in Containers)
                {
                    // The child tag is written here rather than by the child, so elem.WriteToXml
                    // emits only the container's content.
                    writer.WriteStartElement("ECUC-CONTAINER-VALUE");
                    elem.WriteToXml(writer);
                    // Each child element is closed before the next starts, so siblings do not
                    // nest.
                    writer.WriteEndElement();
                }
                // This closes CONTAINERS; it must pair with the WriteStartElement above it.
                writer.WriteEndElement();
            }    
        }
        #endregion
        #region Value accessors
        /// <summary>
        /// The owner is cast to this class, so passing any other BaseElement throws
        /// InvalidCastException; the value is read through the flag-aware accessor.
        /// </summary>
        private static string GetEcucDefEditionValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
        {
            return OpenAccessEnhancedGetecucDefEdition(((EcucModuleConfigurationValues)(owner)));
        }

        /// <summary>
        /// This is the setter counterpart of GetEcucDefEditionValue, with the same cast and the
        /// same routing through the state manager.
        /// </summary>
        private static void SetEcucDefEditionValue(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, string value)
        {
            OpenAccessEnhancedSetecucDefEdition(((EcucModuleConfigurationValues)(owner)), value);
        }
        #endregion
        #region Getters / Setters
        /// <summary>
        /// Field number = 0 + the inherited count. When a state manager is attached and the slot is
        /// not loaded, the value comes from GetObjectField, which is given the current field value.
        /// Otherwise the raw list is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<EcucContainerValue> OpenAccessEnhancedGetcontainers(EcucModuleConfigurationValues owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return ((System.Collections.Generic.IList<EcucContainerValue>)(stateManager.GetObjectField(owner, fieldNo, owner.containers)));
                }
            }
            return owner.containers;
        }

        /// <summary>
        /// With a state manager attached, the change is passed to SetObjectField along with the old
        /// and new values and the field is not assigned here. Without one, the list is stored
        /// directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontainers(EcucModuleConfigurationValues owner, System.Collections.Generic.IList<EcucContainerValue> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.containers, value);
            }
            else
            {
                owner.containers = value;
            }
        }

        /// <summary>
        /// The definition reference is read from slot 1 with the same loaded/not-loaded logic as
        /// the containers getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetdefinitionRef(EcucModuleConfigurationValues owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.definitionRef)));
                }
            }
            return owner.definitionRef;
        }

        /// <summary>
        /// This writes slot 1 and routes through the state manager when one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdefinitionRef(EcucModuleConfigurationValues owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.definitionRef, value);
            }
            else
            {
                owner.definitionRef = value;
            }
        }

        /// <summary>
        /// Unlike the object-field accessors, this getter first checks OpenAccessEnhancedFlags.
        /// When the flags are not positive, it returns the raw field without consulting the state
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetecucDefEdition(EcucModuleConfigurationValues owner)
        {
            // The getter tests Flags > 0, while the matching setter tests Flags != 0.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        // For an unloaded slot, GetStringField is given the slot number 2 +
                        // inherited count and the current raw value.
                        return stateManager.GetStringField(owner, fieldNo, owner.ecucDefEdition);
                    }
                }
            }
            return owner.ecucDefEdition;
        }

        /// <summary>
        /// Only when the flags are non-zero and a state manager is attached does the write go
        /// through SetStringField. In every other case the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucDefEdition(EcucModuleConfigurationValues owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.ecucDefEdition, value);
                }
                else
                {
                    owner.ecucDefEdition = value;
                }
            }
            else
            {
                owner.ecucDefEdition = value;
            }
        }

        /// <summary>
        /// This follows the same flag-gated pattern as the string getter, for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum OpenAccessEnhancedGetimplementationConfigVariant(EcucModuleConfigurationValues owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        // The state manager stores the enum as an int: the current value is passed
                        // in as an int, and the result is cast back to the enum.
                        return ((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum)(stateManager.GetField(owner, fieldNo, ((int)(owner.implementationConfigVariant)))));
                    }
                }
            }
            return owner.implementationConfigVariant;
        }

        /// <summary>
        /// This follows the same flag-gated pattern as the string setter; the old and new values
        /// cross the state manager as ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetimplementationConfigVariant(EcucModuleConfigurationValues owner, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    // The old value is read from the raw field, not through the getter, before
                    // both values are handed to SetField.
                    stateManager.SetField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.implementationConfigVariant)), ((int)(value)));
                }
                else
                {
                    owner.implementationConfigVariant = value;
                }
            }
            else
            {
                owner.implementationConfigVariant = value;
            }
        }

        /// <summary>
        /// The implementation reference is read from slot 4 in the same way as the other object
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmoduleDescriptionRef(EcucModuleConfigurationValues owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.moduleDescriptionRef)));
                }
            }
            return owner.moduleDescriptionRef;
        }

        /// <summary>
        /// This writes slot 4 and routes through the state manager when one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmoduleDescriptionRef(EcucModuleConfigurationValues owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.moduleDescriptionRef, value);
            }
            else
            {
                owner.moduleDescriptionRef = value;
            }
        }

        /// <summary>
        /// The state manager calls this to push values into fields. Subtracting the inherited count
        /// turns the global number into a local slot. For example, if the inherited count were 10,
        /// field 12 would map to case 2 and set ecucDefEdition. Numbers outside 0 to 4 go to
        /// ARElement.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The case labels must match both the offsets used by the accessors and the
            // registryFields indices in the static constructor.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.containers = ((System.Collections.Generic.IList<EcucContainerValue>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.definitionRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.ecucDefEdition = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    // The value arrives as an int and is cast back to the enum, mirroring
                    // ProvideField case 3.
                    this.implementationConfigVariant = ((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucConfigurationVariantEnum)(this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
                    break;
                case 4:
                    this.moduleDescriptionRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    // Inherited slots are handled by ARElement; any number below the inherited
                    // count ends up here.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// This is the reverse of ReplaceField: the state manager asks for a field by global number
        /// and receives the raw value, with no loading logic involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The same local-slot arithmetic as ReplaceField applies, and the same mapping must
            // hold.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.containers);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.definitionRef);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.ecucDefEdition);
                    break;
                case 3:
                    // The enum is handed over as an int, matching ReplacingField<int> in case 3 of
                    // ReplaceField.
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.implementationConfigVariant)));
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.moduleDescriptionRef);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        #endregion
        #region OpenAccess enhanced
        // **************************************************************************
        // OpenAccess enhanced code 
        // **************************************************************************
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // The factory registered with OpenAccess uses the protected parameterless constructor,
            // which leaves every field at its initial value.
            return new EcucModuleConfigurationValues();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static EcucModuleConfigurationValues()
        {
            // The count is 5, the number of persistent fields declared by this class.
            OpenAccessEnhancedSlotCount = 5;
            // The inherited count must be known before any accessor computes a field number.
            // Assigning it in the static constructor guarantees it is set before first use.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            // The array index of each entry is the local slot number, so the accessors and
            // switches depend on this order.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // The field is looked up by its name string through reflection. If the field were
            // renamed without changing this string, GetField would return null.
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucModuleConfigurationValues).GetField("containers", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "Containers");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucModuleConfigurationValues).GetField("definitionRef", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "DefinitionRef");
            // The string and enum entries (slots 2 and 3) pass true as the second flag, while the
            // reference and list entries pass false; OpenAccess defines what that flag means.
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucModuleConfigurationValues).GetField("ecucDefEdition", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "EcucDefEdition");
            registryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucModuleConfigurationValues).GetField("implementationConfigVariant", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "ImplementationConfigVariant");
            registryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucModuleConfigurationValues).GetField("moduleDescriptionRef", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "ModuleDescriptionRef");
            // ARElement is registered as the supertype, which ties this class's slots to the
            // inherited ones counted above.
            System.Type superType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            System.Type opposite = null;
            // The type is registered with its fields, supertype and factory; null is passed as the
            // opposite type.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucModuleConfigurationValues), opposite, registryFields, superType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// This hides the base method with new, and the result includes all inherited fields. For
        /// example, an inherited count of 10 gives 15. A subclass would use this value as its own
        /// inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        new public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // A fresh instance gets the state manager first and then has its flags replaced. The
            // flags are set after the manager is attached.
            EcucModuleConfigurationValues result = new EcucModuleConfigurationValues();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // This overload without an id builds the instance in the same order: the state manager
            // is attached first, then the flags are replaced.
            EcucModuleConfigurationValues result = new EcucModuleConfigurationValues();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The clone comes entirely from the base implementation and is only cast here; no
            // field of this class receives separate treatment.
            EcucModuleConfigurationValues result = ((EcucModuleConfigurationValues)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
        #endregion


    }
}
