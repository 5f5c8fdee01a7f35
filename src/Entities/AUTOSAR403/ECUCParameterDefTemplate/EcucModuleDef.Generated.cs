/*
 * Holds one module definition in the persisted model: an API service prefix, a reference to
 * another module definition it refines, a list of supported configuration variants, an ordered
 * list of container definitions, an optional condition, and lower and upper multiplicities with a
 * flag for an unbounded upper limit. Every attribute is reached through a descriptor that is built
 * on first use and wraps a pair of static accessors. Those accessors go through the OpenAccess
 * state manager when one is attached and otherwise use the plain field. ReadFromXml takes child
 * elements in a fixed order and merges them into the existing object graph, and WriteToXml writes
 * them back in that same order. The static constructor registers the eight fields with the ORM,
 * and their slot numbers must agree across the accessors, ReplaceField, ProvideField and the
 * registry array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using EntityDescriptors = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    /// <summary>
    /// Entity persisted by OpenAccess. Callers create it through the owner constructors,
    /// CreateElementForCopy duplicates it, and the ORM builds it through the protected
    /// parameterless constructor via OpenAccessEnhancedNewInstance or
    /// OpenAccessEnhancedCreateInstance.
    /// </summary>
    [Persistent]
    [ContextID(101, 1000, 132)]
    public class EcucModuleDef : GenericStructure.GeneralTemplateClasses.ARElement, IEcucModuleDef
    {
        #region Fields
        /// <summary>
        /// Raw value of slot 0. Read and write it only through the OpenAccessEnhanced accessors, so
        /// that lazy loading and change tracking see every access.
        /// </summary>
        string apiServicePrefix;
        /// <summary>
        /// Cached descriptor, built on the first ApiServicePrefix access and reused afterwards. The
        /// same lazy caching applies to every descriptor field below.
        /// </summary>
        EntityDescriptors.IPrimitiveDescriptor<string> apiServicePrefixDescriptor;
        /// <summary>
        /// Slot 1. It starts as an empty list, so a new element that is not yet attached to the ORM
        /// reports zero containers instead of null.
        /// </summary>
        IList<EcucContainerDef> containers = new List<EcucContainerDef>();
        ContainersDescriptor containersDescriptor;
        /// <summary>
        /// Slot 2, the optional condition. It stays null until a caller or ReadFromXml creates it
        /// through EcucCond.SetNew.
        /// </summary>
        EcucConditionSpecification ecucCond;
        EntityDescriptors.ICreateablePropertyDescriptor<IEcucConditionSpecification> ecucCondDescriptor;
        /// <summary>
        /// Slot 3. It holds a variation point object rather than a plain integer, so its value is
        /// written and read as a nested XML element.
        /// </summary>
        GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint lowerMultiplicity;
        EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint> lowerMultiplicityDescriptor;
        /// <summary>
        /// Slot 4, the reference to the refined module definition. It stores a path and type
        /// alongside the target, as ReadFromXml and WriteToXml use them.
        /// </summary>
        ObjectReference refinedModuleDefRef;
        EntityDescriptors.IORPropertyDescriptor<IEcucModuleDef> refinedModuleDefRefDescriptor;
        /// <summary>
        /// Slot 5. Variants are stored as ints in a tracked list, while SupportedConfigVariants
        /// exposes them as EcucConfigurationVariantEnum values.
        /// </summary>
        TrackedList<int> supportedConfigVariants = new TrackedList<int>();
        /// <summary>
        /// Cached list descriptor for SupportedConfigVariants, built on first access.
        /// </summary>
        EntityDescriptors.IPrimitiveListDescriptor<EcucConfigurationVariantEnum> supportedConfigVariantsDesriptor;
        /// <summary>
        /// Slot 6, the upper bound as a variation point. It sits next to slot 7, which holds the
        /// flag for an unbounded upper limit.
        /// </summary>
        GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint upperMultiplicity;
        EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint> upperMultiplicityDescriptor;
        /// <summary>
        /// Slot 7. When present, it is written as UPPER-MULTIPLICITY-INFINITE.
        /// </summary>
        GenericStructure.VariantHandling.BooleanValueVariationPoint upperMultiplicityInfinite;
        EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint> upperMultiplicityInfiniteDescriptor;
        #endregion
        
        #region Constructors
        #region Constructors for OpenAccess
        /// <summary>
        /// Used only by the ORM. It sets no name or owner, and the state manager then fills the
        /// fields through OpenAccessEnhancedReplaceField.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucModuleDef()
        {
        }
        #endregion
        
        #region Constructors for standard use
        /// <summary>
        /// Names the new element by passing the owner and DefaultName ("EcucModuleDef") to
        /// ElementNameHelper.CreateNewDefaultName, then chains to the named constructor.
        /// </summary>
        public EcucModuleDef(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        #endregion
        
        #region Constructors for element name given
        /// <summary>
        /// Takes an explicit name, and leaves all naming and ownership handling to the base
        /// element.
        /// </summary>
        public EcucModuleDef(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        #endregion
        
        #region Constructors for element copy
        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy. It passes the source, the
        /// new owner and the copy protocol straight to the base copy constructor.
        /// </summary>
        protected EcucModuleDef(EcucModuleDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #endregion
        
        #region Properties
        /// <summary>
        /// Builds the prefix descriptor on first use. Its value must satisfy both check sets added
        /// below, and get and set go through the static accessors so the ORM stays involved.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.IPrimitiveDescriptor<string> ApiServicePrefix
        {
            get
            {
                if (apiServicePrefixDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern describes an identifier that starts with a letter or underscore
                    // and continues with letters, digits or underscores. The whole group is
                    // optional, so an empty value also fits.
                    checks.AddCheckSet((owner, value) => value.StringConfirmsPattern("([a-zA-Z_][a-zA-Z0-9_]*)?"));
                    // Adds a second, independent length check with a limit of 256.
                    checks.AddCheckSet((owner, value) => value.IsStringShorterThanSpecificLimit(256));
                    // The lambdas cast the owner back to EcucModuleDef. This lets a single
                    // descriptor instance read and write this element's field through the static
                    // accessors.
                    var result = new PrimitiveDescriptor<string>("ApiServicePrefix", this, owner => {return OpenAccessEnhancedGetapiServicePrefix((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetapiServicePrefix((EcucModuleDef)owner, value);}, checks, true, false);
                    apiServicePrefixDescriptor = result;
                }
                return apiServicePrefixDescriptor;
            }
        }
        /// <summary>
        /// A reference descriptor with no custom checks added. ReadFromXml sets it together with
        /// the object path and type read from the XML.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.IORPropertyDescriptor<IEcucModuleDef> RefinedModuleDefRef
        {
            get
            {
                if (refinedModuleDefRefDescriptor == null)
                {
                    ORPropertyDescriptor<IEcucModuleDef>.Checks checks = new ORPropertyDescriptor<IEcucModuleDef>.Checks();
                    // Get and set go through OpenAccessEnhancedGetrefinedModuleDefRef and
                    // OpenAccessEnhancedSetrefinedModuleDefRef, which hold an ObjectReference, not
                    // the target element itself.
                    var result = new ORPropertyDescriptor<IEcucModuleDef>("RefinedModuleDefRef", this, owner => {return OpenAccessEnhancedGetrefinedModuleDefRef((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetrefinedModuleDefRef((EcucModuleDef)owner, value);}, checks, true, false);
                    refinedModuleDefRefDescriptor = result;
                }
                return refinedModuleDefRefDescriptor;
            }
        }
        /// <summary>
        /// Exposes the stored int list as enum values. ReadFromXml clears it and then adds to it,
        /// and WriteToXml enumerates it.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.IPrimitiveListDescriptor<EcucConfigurationVariantEnum> SupportedConfigVariants
        {
            get
            {
                if (supportedConfigVariantsDesriptor == null)
                {
                    PrimitiveListDescriptor<EcucConfigurationVariantEnum>.Checks checks = new PrimitiveListDescriptor<EcucConfigurationVariantEnum>.Checks();
                    // Only a getter lambda is passed and no setter. The list object is changed in
                    // place through the descriptor and never replaced. The bounds passed are 0 and
                    // 255.
                    var result = new PrimitiveListDescriptor<EcucConfigurationVariantEnum>("SupportedConfigVariants", this, owner => {return OpenAccessEnhancedGetsupportedConfigVariants((EcucModuleDef)owner);}, checks, true, null, 0, 255);
                    supportedConfigVariantsDesriptor = result;
                }
                return supportedConfigVariantsDesriptor;
            }
        }
        /// <summary>
        /// Typed descriptor for the container list. Besides normal list access, it offers the
        /// AddNew and TryAddNew methods for the two container kinds that ReadFromXml uses.
        /// </summary>
        public EcucModuleDefDescriptors.IContainersDescriptor Containers
        {
            get
            {
                if (containersDescriptor == null)
                {
                    ContainersDescriptor.ContainersChecks checks = new ContainersDescriptor.ContainersChecks();
                    // Passes a minimum occurrence of 1 and a maximum of 255 to
                    // ContainersDescriptor, which forwards them to the ListDescriptor base.
                    var result = new ContainersDescriptor("Containers", this, owner => {return OpenAccessEnhancedGetcontainers((EcucModuleDef)owner);}, checks, true, 1, 255);
                    containersDescriptor = result;
                }
                return containersDescriptor;
            }
        }
        /// <summary>
        /// A creatable descriptor. Besides get and set, it carries a factory lambda that builds a
        /// new EcucConditionSpecification owned by this element, and EcucCond.SetNew in ReadFromXml
        /// relies on that factory.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
        {
            get
            {
                if (ecucCondDescriptor == null)
                {
                    CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>.Checks checks = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>.Checks();
                    // The factory casts the owner to BaseElement, so the new condition is created
                    // as a child of this module definition.
                    var result = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>("EcucCond", this, owner => {return OpenAccessEnhancedGetecucCond((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetecucCond((EcucModuleDef)owner, value);}, owner => {return new EcucConditionSpecification((BaseElement)(EcucModuleDef)owner);}, checks, true, false);
                    ecucCondDescriptor = result;
                }
                return ecucCondDescriptor;
            }
        }
        /// <summary>
        /// Like UpperMultiplicity, it creates PositiveIntegerValueVariationPoint children. It is
        /// the only creatable descriptor here that passes true as its final flag.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint> LowerMultiplicity
        {
            get
            {
                if (lowerMultiplicityDescriptor == null)
                {
                    CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>.Checks();
                    var result = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>("LowerMultiplicity", this, owner => {return OpenAccessEnhancedGetlowerMultiplicity((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetlowerMultiplicity((EcucModuleDef)owner, value);}, owner => {return new GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint((BaseElement)(EcucModuleDef)owner);}, checks, true, true);
                    lowerMultiplicityDescriptor = result;
                }
                return lowerMultiplicityDescriptor;
            }
        }
        /// <summary>
        /// Upper bound as a creatable variation point. WriteToXml checks it separately from
        /// UpperMultiplicityInfinite, and both can be present at once.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint> UpperMultiplicity
        {
            get
            {
                if (upperMultiplicityDescriptor == null)
                {
                    CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>.Checks();
                    var result = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>("UpperMultiplicity", this, owner => {return OpenAccessEnhancedGetupperMultiplicity((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetupperMultiplicity((EcucModuleDef)owner, value);}, owner => {return new GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint((BaseElement)(EcucModuleDef)owner);}, checks, true, false);
                    upperMultiplicityDescriptor = result;
                }
                return upperMultiplicityDescriptor;
            }
        }
        /// <summary>
        /// Boolean variation point for the unbounded upper limit. It is created on demand by SetNew
        /// in the same way as the other nested values.
        /// </summary>
        [UncheckedGetter]
        public EntityDescriptors.ICreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint> UpperMultiplicityInfinite
        {
            get
            {
                if (upperMultiplicityInfiniteDescriptor == null)
                {
                    CreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint>.Checks();
                    var result = new CreateablePropertyDescriptor<GenericStructure.VariantHandling.IBooleanValueVariationPoint, GenericStructure.VariantHandling.BooleanValueVariationPoint>("UpperMultiplicityInfinite", this, owner => {return OpenAccessEnhancedGetupperMultiplicityInfinite((EcucModuleDef)owner);}, (owner,value) => {OpenAccessEnhancedSetupperMultiplicityInfinite((EcucModuleDef)owner, value);}, owner => {return new GenericStructure.VariantHandling.BooleanValueVariationPoint((BaseElement)(EcucModuleDef)owner);}, checks, true, false);
                    upperMultiplicityInfiniteDescriptor = result;
                }
                return upperMultiplicityInfiniteDescriptor;
            }
        }
        #endregion
        
        #region Operations
        /// <summary>
        /// Called by the copy machinery to get an uninitialized duplicate. It routes through the
        /// protected copy constructor so the copy protocol reaches the base.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucModuleDef(this, newOwner, copyProtocol);
        }

        
        /// <summary>
        /// Reads this class's children after the base content. Each IsStartElement check looks only
        /// at the current node, so the elements are taken in the order ECUC-COND,
        /// LOWER-MULTIPLICITY, UPPER-MULTIPLICITY, UPPER-MULTIPLICITY-INFINITE, API-SERVICE-PREFIX,
        /// REFINED-MODULE-DEF-REF, SUPPORTED-CONFIG-VARIANTS, CONTAINERS. Values missing from the
        /// XML are cleared.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // The base read must come first. It consumes the inherited elements and leaves the
            // reader on the first child that belongs to this class.
            base.ReadFromXml(reader, header);
            GenericStructure.GeneralTemplateClasses.ARObject ecucCondEntity;
            // If the element is present, the existing condition object is reused so that its
            // identity survives a re-read. A new object is created only when none exists yet.
            if (reader.IsStartElement("ECUC-COND", reader.NamespaceURI))
            {
                ecucCondEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.EcucCond.Value;
                if (ecucCondEntity == null)
                {
                    ecucCondEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.EcucCond.SetNew();
                }
                
                // The nested object reads its own content. SkipOutToNext then moves the reader
                // past the ECUC-COND end tag to the next sibling.
                ecucCondEntity.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.EcucCond.Value != null)
            {
                // When the element is absent, the old condition is removed. Reading the XML again
                // therefore replaces the state rather than merging with it.
                this.EcucCond.Clear();
            }
            
            // Same reuse, create or clear logic as ECUC-COND, applied to the lower multiplicity.
            GenericStructure.GeneralTemplateClasses.ARObject lowerMultiplicityEntity;
            if (reader.IsStartElement("LOWER-MULTIPLICITY", reader.NamespaceURI))
            {
                lowerMultiplicityEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.LowerMultiplicity.Value;
                if (lowerMultiplicityEntity == null)
                {
                    lowerMultiplicityEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.LowerMultiplicity.SetNew();
                }
                
                lowerMultiplicityEntity.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.LowerMultiplicity.Value != null)
            {
                this.LowerMultiplicity.Clear();
            }
            
            // Same pattern for the upper multiplicity.
            GenericStructure.GeneralTemplateClasses.ARObject upperMultiplicityEntity;
            if (reader.IsStartElement("UPPER-MULTIPLICITY", reader.NamespaceURI))
            {
                upperMultiplicityEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.UpperMultiplicity.Value;
                if (upperMultiplicityEntity == null)
                {
                    upperMultiplicityEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.UpperMultiplicity.SetNew();
                }
                
                upperMultiplicityEntity.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.UpperMultiplicity.Value != null)
            {
                this.UpperMultiplicity.Clear();
            }
            
            // Same pattern for the unbounded upper limit flag.
            GenericStructure.GeneralTemplateClasses.ARObject upperMultiplicityInfiniteEntity;
            if (reader.IsStartElement("UPPER-MULTIPLICITY-INFINITE", reader.NamespaceURI))
            {
                upperMultiplicityInfiniteEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.UpperMultiplicityInfinite.Value;
                if (upperMultiplicityInfiniteEntity == null)
                {
                    upperMultiplicityInfiniteEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.UpperMultiplicityInfinite.SetNew();
                }
                
                upperMultiplicityInfiniteEntity.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (this.UpperMultiplicityInfinite.Value != null)
            {
                this.UpperMultiplicityInfinite.Clear();
            }
            
            // Reset first so that a missing API-SERVICE-PREFIX element leaves the value null
            // instead of keeping what was there before.
            ApiServicePrefix.Set(null);
            if (reader.IsStartElement("API-SERVICE-PREFIX", reader.NamespaceURI))
            {
                // An empty element with no attributes is skipped and the value stays null. For
                // example, <API-SERVICE-PREFIX/> gives null, while
                // <API-SERVICE-PREFIX>Can</API-SERVICE-PREFIX> gives "Can".
                if ((reader.IsEmptyElement) && (!reader.HasAttributes))
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // ReadElementContentAsString returns the text and also moves the reader past
                    // the end tag, so no SkipOutToNext is needed on this path.
                    ApiServicePrefix.Set(reader.ReadElementContentAsString());
                }
            }
            
            // Cleared before the check, so a missing reference element removes any earlier
            // reference.
            this.RefinedModuleDefRef.Clear();
            if (reader.IsStartElement("REFINED-MODULE-DEF-REF", reader.NamespaceURI))
            {
                string objPath;
                string objType;
                // ReadObjectReferenceContent returns the reference and passes out the object path
                // and type. All three are stored together.
                this.RefinedModuleDefRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out objPath, out objType), objPath, objType);
            }
            
            // Cleared first, so the list always mirrors only the variants in the current XML.
            this.SupportedConfigVariants.Clear();
            if (reader.IsStartElement("SUPPORTED-CONFIG-VARIANTS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps into the first child. MoveToContent skips any whitespace or comments
                    // so the loop starts on an element or on the closing tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Loops over children until the SUPPORTED-CONFIG-VARIANTS end tag. Each
                    // successful ReadElementContentAsString moves the reader to the next sibling.
                    while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        // An empty child with no attributes adds nothing and is skipped. Only the
                        // child's text content is matched below, never the child's element name.
                        if ((reader.IsEmptyElement) && (!reader.HasAttributes))
                        {
                            XmlReaderHelper.SkipOutToNext(reader);
                            continue;
                        }
                        // Maps each known text to its enum value. For example, the children
                        // "VARIANT-PRE-COMPILE" and "FOO" give the list [Variant_PreCompile,
                        // Invalid].
                        switch (reader.ReadElementContentAsString())
                        {
							case "PRECONFIGURED-CONFIGURATION":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.PreConfiguredConfiguration);
							}
							break;
							case "RECOMMENDED-CONFIGURATION":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.RecommendedConfiguration);
							}
							break;
							case "VARIANT-LINK-TIME":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Variant_LinkTime);
							}
							break;
							case "VARIANT-POST-BUILD":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Variant_PostBuild);
							}
							break;
							case "VARIANT-POST-BUILD-LOADABLE":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Variant_PostBuildLoadable);
							}
							break;
							case "VARIANT-POST-BUILD-SELECTABLE":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Variant_PostBuildSelectable);
							}
							break;
							case "VARIANT-PRE-COMPILE":
							{
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Variant_PreCompile);
							}
							break;
							default:
							{
								// Unknown text still adds one entry, so the number of non-empty
								// children is kept even when a value cannot be recognized.
								this.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.Invalid);
							}
							break;
                        }
                    }
                    // Moves past the closing SUPPORTED-CONFIG-VARIANTS tag to the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            // Merges containers by short name instead of rebuilding them. Each container read is
            // marked as touched, and afterwards DeleteUntouched removes those not marked.
            GenericStructure.GeneralTemplateClasses.ARObject currentEntity;
            if (reader.IsStartElement("CONTAINERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // Reads the header of the first child element. Its ElementName selects the
                    // container kind, and its ShortName is used to match an existing container.
                    IdentifiableHeader containerHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                
                    // Counts the containers handled so far, which is also the target position of
                    // the current one. For example, if the XML lists B and then C, B's target
                    // index is 0 and C's is 1.
                    int skipCount = 0;
                    while (containerHeader != null)
                    {
                        int index;
                        switch (containerHeader.ElementName)
                        {
                            case "ECUC-CHOICE-CONTAINER-DEF":
                            {
                                // Looks up an existing container with the same short name and
                                // returns its current index through the out parameter.
                                currentEntity = XmlReaderHelper.TryGetByShortName(Containers, containerHeader.ShortName, out index);
                                // A container with the right name but the wrong kind is deleted,
                                // so that a new one of the right kind is created in its place.
                                if ((currentEntity != null) && (!(currentEntity is EcucChoiceContainerDef)))
                                {
                                    ((BaseElement)currentEntity).Delete();
                                    currentEntity = null;
                                }
                                
                                if (currentEntity == null)
                                {
                                    currentEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.Containers.AddNewEcucChoiceContainerDef();
                                }
                                else if ((!this.Containers.IsDefaultSorting) && (skipCount != index))
                                {
                                    this.Containers.TryMove((IEcucContainerDef)(EcucChoiceContainerDef)currentEntity, skipCount);
                                }
                                
                                skipCount++;
                                ((GenericStructure.GeneralTemplateClasses.Referrable)(GenericStructure.GeneralTemplateClasses.ARObject)currentEntity).TouchedByXmlRead = true;
                                // The header has already been consumed, so it is passed in and the
                                // container reads the rest of its content.
                                currentEntity.ReadFromXml(reader, containerHeader);
                                XmlReaderHelper.SkipOutToNext(reader);
                            }
                            break;
                            // Same find, replace, create or move logic, for
                            // parameter-configuration containers.
                            case "ECUC-PARAM-CONF-CONTAINER-DEF":
                            {
                                currentEntity = XmlReaderHelper.TryGetByShortName(Containers, containerHeader.ShortName, out index);
                                // A container with this short name that is not an
                                // EcucParamConfContainerDef is deleted and re-created as one.
                                if ((currentEntity != null) && (!(currentEntity is EcucParamConfContainerDef)))
                                {
                                    ((BaseElement)currentEntity).Delete();
                                    currentEntity = null;
                                }
                                
                                if (currentEntity == null)
                                {
                                    currentEntity = (GenericStructure.GeneralTemplateClasses.ARObject)this.Containers.AddNewEcucParamConfContainerDef();
                                }
                                else if ((!this.Containers.IsDefaultSorting) && (skipCount != index))
                                {
                                    this.Containers.TryMove((IEcucContainerDef)(EcucParamConfContainerDef)currentEntity, skipCount);
                                }
                                
                                skipCount++;
                                ((GenericStructure.GeneralTemplateClasses.Referrable)(GenericStructure.GeneralTemplateClasses.ARObject)currentEntity).TouchedByXmlRead = true;
                                currentEntity.ReadFromXml(reader, containerHeader);
                                XmlReaderHelper.SkipOutToNext(reader);
                            }
                            break;
                        }
                        // Skips whitespace before the next header. When ReadIdentifiableHeader
                        // returns null, the loop ends.
                        reader.MoveToContent();
                        containerHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Moves past the closing CONTAINERS tag.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            // Called whether or not a CONTAINERS element was present. For example, if the list
            // held A(param) and B(choice) and the XML lists only B, then A is never marked and is
            // removed here.
            XmlReaderHelper.DeleteUntouched(Containers);
        }
        
        
        /// <summary>
        /// Writes the same elements in the same order that ReadFromXml expects, after the base
        /// content. Absent or empty values are left out.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads through the static accessor rather than the descriptor, so the lazy descriptor
            // is not built just for serialization.
            if (OpenAccessEnhancedGetecucCond(this) != null)
            {
                writer.WriteStartElement("ECUC-COND");
                OpenAccessEnhancedGetecucCond(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            if (OpenAccessEnhancedGetlowerMultiplicity(this) != null)
            {
                // The nested variation point writes its own content inside the wrapper element
                // opened here.
                writer.WriteStartElement("LOWER-MULTIPLICITY");
                ((GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetlowerMultiplicity(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            if (OpenAccessEnhancedGetupperMultiplicity(this) != null)
            {
                writer.WriteStartElement("UPPER-MULTIPLICITY");
                ((GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetupperMultiplicity(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            if (OpenAccessEnhancedGetupperMultiplicityInfinite(this) != null)
            {
                writer.WriteStartElement("UPPER-MULTIPLICITY-INFINITE");
                ((GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetupperMultiplicityInfinite(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            
            // A null or empty prefix is omitted, so an empty string written out reads back as
            // null.
            if ((!string.IsNullOrEmpty(OpenAccessEnhancedGetapiServicePrefix(this))))
            {
                writer.WriteElementString("API-SERVICE-PREFIX", OpenAccessEnhancedGetapiServicePrefix(this));
            }
            
            // A reference is written only when its export path is non-empty. A reference without a
            // path produces no REFINED-MODULE-DEF-REF element.
            if (OpenAccessEnhancedGetrefinedModuleDefRef(this) != null)
            {
                if ((!string.IsNullOrEmpty(OpenAccessEnhancedGetrefinedModuleDefRef(this).ReferenceState.ExportInformation.Path)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetrefinedModuleDefRef(this), "REFINED-MODULE-DEF-REF");
                }
            }
            
            // The wrapper is written only when there is at least one variant, which matches the
            // empty-element handling in ReadFromXml.
            if (this.SupportedConfigVariants.Count > 0)
            {
                writer.WriteStartElement("SUPPORTED-CONFIG-VARIANTS");
                // Each value becomes a SUPPORTED-CONFIG-VARIANT element carrying the same text
                // that ReadFromXml maps from.
                foreach (EcucConfigurationVariantEnum currentValue in this.SupportedConfigVariants)
                {
                    // Invalid has no case here and produces no output, so an unrecognized value
                    // that was read in is dropped when written back.
                    switch (currentValue)
                    {
						case EcucConfigurationVariantEnum.PreConfiguredConfiguration:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION");
						}
						break;
						case EcucConfigurationVariantEnum.RecommendedConfiguration:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION");
						}
						break;
						case EcucConfigurationVariantEnum.Variant_LinkTime:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-LINK-TIME");
						}
						break;
						case EcucConfigurationVariantEnum.Variant_PostBuild:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-POST-BUILD");
						}
						break;
						case EcucConfigurationVariantEnum.Variant_PostBuildLoadable:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-POST-BUILD-LOADABLE");
						}
						break;
						case EcucConfigurationVariantEnum.Variant_PostBuildSelectable:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-POST-BUILD-SELECTABLE");
						}
						break;
						case EcucConfigurationVariantEnum.Variant_PreCompile:
						{
							writer.WriteElementString("SUPPORTED-CONFIG-VARIANT", "VARIANT-PRE-COMPILE");
						}
						break;
                    }
                }
                writer.WriteEndElement();
            }
            
            // Containers are written in list order, and ReadFromXml uses that order for
            // positioning under a custom sort.
            if (this.Containers.Count > 0)
            {
                writer.WriteStartElement("CONTAINERS");
                foreach (EcucContainerDef currentValue in this.Containers)
                {
                    // The wrapper tag is chosen by runtime type and matches the two element names
                    // that ReadFromXml accepts.
                    if (currentValue is EcucChoiceContainerDef)
                    {
                        writer.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF");
                    }
                    else if (currentValue is EcucParamConfContainerDef)
                    {
                        writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
                    }
                    ((GenericStructure.GeneralTemplateClasses.ARObject)currentValue).WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        #region OpenAccess boilerplate code
        /// <summary>
        /// Base name passed to ElementNameHelper by the owner constructor.
        /// </summary>
        static string DefaultName
        {
            get
            {
                return "EcucModuleDef";
            }
        }
        #endregion
        #endregion
        
        #region ORM boilerplate code
        /// <summary>
        /// Returns the prefix. Lazy loading applies only when the flags are positive and a state
        /// manager is attached; otherwise the raw field is returned. The field number is the
        /// inherited field count plus slot 0. For example, with 20 inherited fields this is field
        /// 20.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetapiServicePrefix(EcucModuleDef owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
                {
                    // If the slot is already loaded, the in-memory field is current and is
                    // returned directly. Otherwise GetStringField fetches it and passes the
                    // current field value along.
                    if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
                        return owner.apiServicePrefix;
                    return (string)StateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.apiServicePrefix);
                }
            }
            return owner.apiServicePrefix;
        }
        
        /// <summary>
        /// Lets the state manager record the change when the flags are non-zero and it is attached.
        /// Otherwise the field is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetapiServicePrefix(EcucModuleDef owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
                {
                    StateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount+0, owner.apiServicePrefix, value); return;
                }
            }
            owner.apiServicePrefix = value;
        }

        /// <summary>
        /// Returns the container list. It checks only whether a state manager is attached, with no
        /// flags test, and fetches slot 1 if it is not loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<EcucContainerDef> OpenAccessEnhancedGetcontainers(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
                    return owner.containers;
                return (IList<EcucContainerDef>)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.containers);
            }
            return owner.containers;
        }

        /// <summary>
        /// Stores a replacement list through the state manager when one is attached, using slot 1.
        /// This and the matching setters below all follow the same routing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontainers(EcucModuleDef owner, IList<EcucContainerDef> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+1, owner.containers, value); return;
            }
            owner.containers = value;
        }

        /// <summary>
        /// Condition getter for slot 2. If nothing is attached, or the slot is loaded, it returns
        /// the raw field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static EcucConditionSpecification OpenAccessEnhancedGetecucCond(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
                    return owner.ecucCond;
                return (EcucConditionSpecification)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.ecucCond);
            }
            return owner.ecucCond;
        }

        /// <summary>
        /// Condition setter for slot 2. The state manager receives the old and new values so the
        /// change can be tracked.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucCond(EcucModuleDef owner, EcucConditionSpecification value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+2, owner.ecucCond, value); return;
            }
            owner.ecucCond = value;
        }

        /// <summary>
        /// Lower multiplicity getter for slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint OpenAccessEnhancedGetlowerMultiplicity(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3))
                    return owner.lowerMultiplicity;
                return (GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.lowerMultiplicity);
            }
            return owner.lowerMultiplicity;
        }

        /// <summary>
        /// Lower multiplicity setter for slot 3.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlowerMultiplicity(EcucModuleDef owner, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+3, owner.lowerMultiplicity, value); return;
            }
            owner.lowerMultiplicity = value;
        }

        /// <summary>
        /// Refined reference getter for slot 4. WriteToXml calls it several times in a row.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetrefinedModuleDefRef(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4))
                    return owner.refinedModuleDefRef;
                return (ObjectReference)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.refinedModuleDefRef);
            }
            return owner.refinedModuleDefRef;
        }

        /// <summary>
        /// Refined reference setter for slot 4, used by the RefinedModuleDefRef descriptor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrefinedModuleDefRef(EcucModuleDef owner, ObjectReference value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+4, owner.refinedModuleDefRef, value); return;
            }
            owner.refinedModuleDefRef = value;
        }

        /// <summary>
        /// Variant list getter for slot 5. It returns the raw int list that the
        /// SupportedConfigVariants descriptor wraps.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Telerik.OpenAccess.TrackedList<int> OpenAccessEnhancedGetsupportedConfigVariants(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 5))
                    return owner.supportedConfigVariants;
                return (Telerik.OpenAccess.TrackedList<int>)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.supportedConfigVariants);
            }
            return owner.supportedConfigVariants;
        }

        /// <summary>
        /// Variant list setter for slot 5. Nothing in this class calls it, since the descriptor
        /// changes the list in place.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsupportedConfigVariants(EcucModuleDef owner, Telerik.OpenAccess.TrackedList<int> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+5, owner.supportedConfigVariants, value); return;
            }
            owner.supportedConfigVariants = value;
        }

        /// <summary>
        /// Upper multiplicity getter for slot 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint OpenAccessEnhancedGetupperMultiplicity(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 6))
                    return owner.upperMultiplicity;
                return (GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.upperMultiplicity);
            }
            return owner.upperMultiplicity;
        }

        /// <summary>
        /// Upper multiplicity setter for slot 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperMultiplicity(EcucModuleDef owner, GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+6, owner.upperMultiplicity, value); return;
            }
            owner.upperMultiplicity = value;
        }

        /// <summary>
        /// Unbounded flag getter for slot 7, the last of this class's slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static GenericStructure.VariantHandling.BooleanValueVariationPoint OpenAccessEnhancedGetupperMultiplicityInfinite(EcucModuleDef owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                if (StateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 7))
                    return owner.upperMultiplicityInfinite;
                return (GenericStructure.VariantHandling.BooleanValueVariationPoint)StateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.upperMultiplicityInfinite);
            }
            return owner.upperMultiplicityInfinite;
        }

        /// <summary>
        /// Unbounded flag setter for slot 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetupperMultiplicityInfinite(EcucModuleDef owner, GenericStructure.VariantHandling.BooleanValueVariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager StateManager = owner.OpenAccessEnhancedStateManager; if (StateManager != null)
            {
                StateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount+7, owner.upperMultiplicityInfinite, value); return;
            }
            owner.upperMultiplicityInfinite = value;
        }

        /// <summary>
        /// The state manager pushes a stored value into a field. The field number is turned into a
        /// local slot, and numbers outside 0 to 7 go to the base. For example, with 20 inherited
        /// fields, field 25 maps to slot 5 (supportedConfigVariants), and field 3 goes to
        /// ARElement.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    // Strings use ReplacingStringField, and every other slot uses
                    // ReplacingObjectField with a cast back to the field's type.
                    this.apiServicePrefix = (string)OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                }
                case 1:
                {
                    this.containers = (IList<EcucContainerDef>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 2:
                {
                    this.ecucCond = (EcucConditionSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 3:
                {
                    this.lowerMultiplicity = (GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 4:
                {
                    this.refinedModuleDefRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 5:
                {
                    this.supportedConfigVariants = (Telerik.OpenAccess.TrackedList<int>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 6:
                {
                    this.upperMultiplicity = (GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
                case 7:
                {
                    this.upperMultiplicityInfinite = (GenericStructure.VariantHandling.BooleanValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                }
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// The reverse of ReplaceField. It hands the current value of a field to the state manager,
        /// with the same slot mapping and the same fallback to the base.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                {
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.apiServicePrefix);
                    return;
                }
                case 1:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.containers);
                    return;
                }
                case 2:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecucCond);
                    return;
                }
                case 3:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.lowerMultiplicity);
                    return;
                }
                case 4:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.refinedModuleDefRef);
                    return;
                }
                case 5:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.supportedConfigVariants);
                    return;
                }
                case 6:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.upperMultiplicity);
                    return;
                }
                case 7:
                {
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.upperMultiplicityInfinite);
                    return;
                }
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// Factory passed to RegisterType in the static constructor. It uses the parameterless
        /// constructor meant for the ORM.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucModuleDef();
        }

        /// <summary>
        /// Must run before any accessor. It computes the field offset from ARElement's managed
        /// field count, then registers the eight fields in slot order, each with its field name,
        /// three flags and property name.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static EcucModuleDef()
        {
            // This class's field numbers begin right after all of ARElement's managed fields, so
            // every slot number above is relative to this value.
            OpenAccessEnhancedInheritedFieldCount = GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();

            // The array index must equal the slot number used by the accessors and by the Replace
            // and Provide switches. Reordering one without the others would map values to the
            // wrong fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedRegistryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            // Only this entry, the string slot, passes true as its second flag. All other entries
            // pass false, false, false.
            OpenAccessEnhancedRegistryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("apiServicePrefix", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ApiServicePrefix");
            OpenAccessEnhancedRegistryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("containers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Containers");
            OpenAccessEnhancedRegistryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("ecucCond", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EcucCond");
            OpenAccessEnhancedRegistryFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("lowerMultiplicity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "LowerMultiplicity");
            OpenAccessEnhancedRegistryFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("refinedModuleDefRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "RefinedModuleDefRef");
            OpenAccessEnhancedRegistryFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("supportedConfigVariants", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "SupportedConfigVariants");
            OpenAccessEnhancedRegistryFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("upperMultiplicity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UpperMultiplicity");
            OpenAccessEnhancedRegistryFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef).GetField("upperMultiplicityInfinite", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UpperMultiplicityInfinite");

            // Registered with ARElement as its persistence-capable base and with a null top base
            // type.
            global::System.Type OpenAccessEnhancedPersistenceCapableBaseType = typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            global::System.Type OpenAccessEnhancedPersistenceCapableTopBaseType = null;

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucModuleDef),
                OpenAccessEnhancedPersistenceCapableTopBaseType,
                OpenAccessEnhancedRegistryFields,
                OpenAccessEnhancedPersistenceCapableBaseType,
                OpenAccessEnhancedCreateInstance
            );
        }
        /// <summary>
        /// Returns this class's 8 slots plus the inherited count. This is the same kind of value
        /// the static constructor reads from ARElement for its own offset.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Set once in the static constructor, and added to every slot number in this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of persisted fields this class declares. It must equal the registry array length
        /// and the number of switch cases.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 8;
        /// <summary>
        /// Creates a blank instance for the ORM and attaches the given state manager and flags. The
        /// id parameter is not used here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)             {
            var OpenAccessEnhancedPersistenceCapableHelper = new EcucModuleDef();
            OpenAccessEnhancedPersistenceCapableHelper.OpenAccessEnhancedReplaceStateManager(stateManager);
            OpenAccessEnhancedPersistenceCapableHelper.OpenAccessEnhancedReplaceFlags();
            return OpenAccessEnhancedPersistenceCapableHelper;
        }
        /// <summary>
        /// Same as the overload above, without the object id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var OpenAccessEnhancedPersistenceCapableHelper = new EcucModuleDef();
            OpenAccessEnhancedPersistenceCapableHelper.OpenAccessEnhancedReplaceStateManager(stateManager);
            OpenAccessEnhancedPersistenceCapableHelper.OpenAccessEnhancedReplaceFlags();
            return OpenAccessEnhancedPersistenceCapableHelper;
        }
        /// <summary>
        /// Relies on the base clone and only narrows the result to EcucModuleDef. No fields of this
        /// class are adjusted.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var result = (EcucModuleDef)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
        #endregion
        
        #region Helper classes
        /// <summary>
        /// Container list descriptor that allows only two creatable kinds, choice containers and
        /// parameter-configuration containers. Each kind has its own check function, taken from a
        /// ContainersChecks at construction.
        /// </summary>
        internal class ContainersDescriptor : ListDescriptor<IEcucContainerDef, EcucContainerDef>, EcucModuleDefDescriptors.IContainersDescriptor
        {
            /// <summary>
            /// Compiled check functions, fixed for the descriptor's lifetime once the constructor
            /// has set them.
            /// </summary>
            readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucChoiceContainerDef;
            readonly Func<BaseElement, ElementCheckResult> checkAddNewEcucParamConfContainerDef;

            /// <summary>
            /// Forwards the list getter, the checks and the occurrence bounds to ListDescriptor,
            /// with null for the base parameter between visibility and the bounds.
            /// </summary>
            public ContainersDescriptor(string propertyName, BaseElement owner, Func<BaseElement, IList<EcucContainerDef>> getList, ContainersChecks checks, bool IsVisible, byte minOccurence, byte maxOccurence) : 
                    base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // Each property read on ContainersChecks compiles its current expression, so
                // checks added to the checks object after this point do not affect this
                // descriptor.
                checkAddNewEcucChoiceContainerDef = checks.CheckAddNewEcucChoiceContainerDef;
                checkAddNewEcucParamConfContainerDef = checks.CheckAddNewEcucParamConfContainerDef;
            }
            
            /// <summary>
            /// Lists the creatable interfaces, each paired with its add method and its check
            /// method, in the order choice first and parameter-configuration second.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEcucChoiceContainerDef), AddNewEcucChoiceContainerDef, CheckAddNewEcucChoiceContainerDef);
                    yield return new CreationDelegate(typeof(IEcucParamConfContainerDef), AddNewEcucParamConfContainerDef, CheckAddNewEcucParamConfContainerDef);
                }
            }
            
            /// <summary>
            /// Calls the Try variant and passes its result to
            /// BaseElement.EvaluateResultForException before returning the new element. ReadFromXml
            /// uses this path.
            /// </summary>
            public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef()
            {
                IEcucChoiceContainerDef newElement;
                BaseElement.EvaluateResultForException(TryAddNewEcucChoiceContainerDef(out newElement));
                return newElement;
            }

            /// <summary>
            /// Goes through TryAddNewGeneric with the matching compiled check and a factory that
            /// creates the container as a child of the owning EcucModuleDef. The result reports
            /// whether the add succeeded.
            /// </summary>
            public ElementCheckResult TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef value)
            {
                return TryAddNewGeneric<EcucChoiceContainerDef, IEcucChoiceContainerDef>(owner => new EcucChoiceContainerDef((BaseElement)(EcucModuleDef)owner), checkAddNewEcucChoiceContainerDef, out value);
            }
            
            /// <summary>
            /// Runs only the choice-container check through CheckAddNewGeneric and creates nothing.
            /// This lets callers test an add before they try it.
            /// </summary>
            public ElementCheckResult CheckAddNewEcucChoiceContainerDef()
            {
                return CheckAddNewGeneric(checkAddNewEcucChoiceContainerDef);
            }
            
            /// <summary>
            /// Parameter-configuration counterpart of AddNewEcucChoiceContainerDef, used by
            /// ReadFromXml for ECUC-PARAM-CONF-CONTAINER-DEF.
            /// </summary>
            public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef()
            {
                IEcucParamConfContainerDef newElement;
                BaseElement.EvaluateResultForException(TryAddNewEcucParamConfContainerDef(out newElement));
                return newElement;
            }

            /// <summary>
            /// Parameter-configuration counterpart of the choice Try method, using the same factory
            /// pattern.
            /// </summary>
            public ElementCheckResult TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef value)
            {
                return TryAddNewGeneric<EcucParamConfContainerDef, IEcucParamConfContainerDef>(owner => new EcucParamConfContainerDef((BaseElement)(EcucModuleDef)owner), checkAddNewEcucParamConfContainerDef, out value);
            }
            
            /// <summary>
            /// Runs only the parameter-configuration check, without adding anything.
            /// </summary>
            public ElementCheckResult CheckAddNewEcucParamConfContainerDef()
            {
                return CheckAddNewGeneric(checkAddNewEcucParamConfContainerDef);
            }
            
            /// <summary>
            /// Collects the add checks as expression trees. Each call to an Add method combines the
            /// new check with those already stored through CombineWithoutParam, and the matching
            /// property compiles the combined expression into a callable function.
            /// </summary>
            internal class ContainersChecks : ListDescriptor<IEcucContainerDef, EcucContainerDef>.Checks
            {
                System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucChoiceContainerDef;
                System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcucParamConfContainerDef;
                /// <summary>
                /// Combines the existing choice-container check with the custom one, so that
                /// successive calls add up rather than replace each other.
                /// </summary>
                internal void AddCheckAddNewEcucChoiceContainerDef(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucChoiceContainerDef = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewEcucChoiceContainerDef, customCheckAddNew);
                }
                
                /// <summary>
                /// Compiles the combined choice check on every read. ContainersDescriptor reads it
                /// once, in its constructor.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucChoiceContainerDef
                {
                    get
                    {
                        return torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewEcucChoiceContainerDef);
                    }
                }
                
                /// <summary>
                /// Same accumulation, for the parameter-configuration check.
                /// </summary>
                internal void AddCheckAddNewEcucParamConfContainerDef(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewEcucParamConfContainerDef = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkAddNewEcucParamConfContainerDef, customCheckAddNew);
                }
                
                /// <summary>
                /// Compiles the combined parameter-configuration check on every read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcucParamConfContainerDef
                {
                    get
                    {
                        return torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkAddNewEcucParamConfContainerDef);
                    }
                }
            }
        }
        #endregion
        

    }
}
