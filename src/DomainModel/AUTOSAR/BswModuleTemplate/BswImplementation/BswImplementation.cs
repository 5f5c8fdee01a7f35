using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation
{
    /// <summary>
    /// Class representing the AUTOSAR element 'BswImplementation'.
    /// </summary>
    [ContextIDAttribute(Context.SoftwareModels,1000,174), GeneratedCode("AR", "")]
    [DataContract(IsReference = true)]
    public class BswImplementation : torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation.Implementation, ISupportsDependencyDeletion, IBswImplementation
    {
        #region Members

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> vendorApiInfixBlueprintValueDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> vendorApiInfixNamePatternDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> arReleaseVersionDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> behaviorRefDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> preconfiguredConfigurationRefsDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.IEcucModuleConfigurationValues> recommendedConfigurationRefsDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> vendorApiInfixDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucModuleDef> vendorSpecificModuleDefRefsDescriptor = null;
        #endregion



        #region Methods

        #region ISupportsDependencyDeletion implementation

        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            if (SwcBswMappingRef.Value != null)
                yield return SwcBswMappingRef.Value;
        }

        #endregion

        #region Overrides

        protected override void Configure()
        {
            base.Configure();
            ProgrammingLanguage.Set(ProgramminglanguageEnum.C);
            SwVersion.Set("1.0.0.0");
            ResourceConsumption.SetNew(true);
        }

        public override IInternalBehavior GetInternalBehavior()
        {
            return this.BehaviorRef.Value;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new instance of the <see cref="BswImplementation"/> class.
        /// </summary>
        /// <param name="owner">The owner of this instance.</param>
        [GeneratedCode("AR", "")]
        public BswImplementation(BaseElement owner)
          : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BswImplementation";
            }
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="BswImplementation"/> class with the given name.
        /// </summary>
        /// <param name="name">The name to be set.</param>
        /// <param name="owner">The owner of this instance.</param>
        [GeneratedCode("AR", "")]
        public BswImplementation(string name, BaseElement owner)
          : base(name, owner)
        {
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="BswImplementation"/> class copying a given source.
        /// </summary>
        /// <param name="source">The original object the properties are copied from.</param>
        /// <param name="newOwner">The new owner of this instance.</param>
        /// <param name="copyProtocol">The copy protocol that is used to register the copied instance.</param>
        [GeneratedCode("AR", "")]
        protected BswImplementation(BswImplementation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the descriptor to access the VendorApiInfixBlueprintValue attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> VendorApiInfixBlueprintValue
        {
            get
            {
                vendorApiInfixBlueprintValueDescriptor = vendorApiInfixBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if(vendorApiInfixBlueprintValueDescriptor.IsInitialized == false)
                {
                    vendorApiInfixBlueprintValueDescriptor.Initialize(this, VendorApiInfixBlueprintValueStatic, true);
                }
                return vendorApiInfixBlueprintValueDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the VendorApiInfixBlueprintValue attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VendorApiInfixBlueprintValueStatic
        {
            get
            {
                if (BswImplementationStatic.VendorApiInfixBlueprintValue == null)
                {
                    BswImplementationStatic.VendorApiInfixBlueprintValue = new PrimitiveDescriptorStatic("VendorApiInfixBlueprintValue");
                }
                return BswImplementationStatic.VendorApiInfixBlueprintValue;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the VendorApiInfixNamePattern attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> VendorApiInfixNamePattern
        {
            get
            {
                vendorApiInfixNamePatternDescriptor = vendorApiInfixNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if(vendorApiInfixNamePatternDescriptor.IsInitialized == false)
                {
                    vendorApiInfixNamePatternDescriptor.Initialize(this, VendorApiInfixNamePatternStatic, true);
                }
                return vendorApiInfixNamePatternDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the VendorApiInfixNamePattern attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VendorApiInfixNamePatternStatic
        {
            get
            {
                if (BswImplementationStatic.VendorApiInfixNamePattern == null)
                {
                    BswImplementationStatic.VendorApiInfixNamePattern = new PrimitiveDescriptorStatic("VendorApiInfixNamePattern");
                }
                return BswImplementationStatic.VendorApiInfixNamePattern;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the ArReleaseVersion attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> ArReleaseVersion
        {
            get
            {
                arReleaseVersionDescriptor = arReleaseVersionDescriptor ?? new PrimitiveDescriptor<string>();
                if(arReleaseVersionDescriptor.IsInitialized == false)
                {
                    arReleaseVersionDescriptor.Initialize(this, ArReleaseVersionStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
                }
                return arReleaseVersionDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the ArReleaseVersion attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ArReleaseVersionStatic
        {
            get
            {
                if (BswImplementationStatic.ArReleaseVersion == null)
                {
                    BswImplementationStatic.ArReleaseVersion = new PrimitiveDescriptorStatic("ArReleaseVersion");
                }
                return BswImplementationStatic.ArReleaseVersion;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the BehaviorRef attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswInternalBehavior> BehaviorRef
        {
            get
            {
                behaviorRefDescriptor = behaviorRefDescriptor ?? new ARPropertyDescriptor<IBswInternalBehavior>();
                if(behaviorRefDescriptor.IsInitialized == false)
                {
                    behaviorRefDescriptor.Initialize(this, BehaviorRefStatic, true);
                }
                return behaviorRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the BehaviorRef attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic BehaviorRefStatic
        {
            get
            {
                if (BswImplementationStatic.BehaviorRef == null)
                {
                    BswImplementationStatic.BehaviorRef = new PropertyDescriptorStatic("BehaviorRef");
                }
                return BswImplementationStatic.BehaviorRef;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the PreconfiguredConfigurationRefs attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IEcucModuleConfigurationValues> PreconfiguredConfigurationRefs
        {
            get
            {
                preconfiguredConfigurationRefsDescriptor = preconfiguredConfigurationRefsDescriptor ?? new ARListDescriptor<IEcucModuleConfigurationValues>();
                if(preconfiguredConfigurationRefsDescriptor.IsInitialized == false)
                {
                    preconfiguredConfigurationRefsDescriptor.Initialize(this, PreconfiguredConfigurationRefsStatic, true);
                }
                return preconfiguredConfigurationRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the PreconfiguredConfigurationRefs attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PreconfiguredConfigurationRefsStatic
        {
            get
            {
                if (BswImplementationStatic.PreconfiguredConfigurationRefs == null)
                {
                    BswImplementationStatic.PreconfiguredConfigurationRefs = new ListDescriptorStatic("PreconfiguredConfigurationRefs");
                }
                return BswImplementationStatic.PreconfiguredConfigurationRefs;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the RecommendedConfigurationRefs attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IEcucModuleConfigurationValues> RecommendedConfigurationRefs
        {
            get
            {
                recommendedConfigurationRefsDescriptor = recommendedConfigurationRefsDescriptor ?? new ARListDescriptor<IEcucModuleConfigurationValues>();
                if(recommendedConfigurationRefsDescriptor.IsInitialized == false)
                {
                    recommendedConfigurationRefsDescriptor.Initialize(this, RecommendedConfigurationRefsStatic, true);
                }
                return recommendedConfigurationRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the RecommendedConfigurationRefs attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RecommendedConfigurationRefsStatic
        {
            get
            {
                if (BswImplementationStatic.RecommendedConfigurationRefs == null)
                {
                    BswImplementationStatic.RecommendedConfigurationRefs = new ListDescriptorStatic("RecommendedConfigurationRefs");
                }
                return BswImplementationStatic.RecommendedConfigurationRefs;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the VendorApiInfix attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> VendorApiInfix
        {
            get
            {
                vendorApiInfixDescriptor = vendorApiInfixDescriptor ?? new PrimitiveDescriptor<string>();
                if(vendorApiInfixDescriptor.IsInitialized == false)
                {
                    vendorApiInfixDescriptor.Initialize(this, VendorApiInfixStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                }
                return vendorApiInfixDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the VendorApiInfix attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VendorApiInfixStatic
        {
            get
            {
                if (BswImplementationStatic.VendorApiInfix == null)
                {
                    BswImplementationStatic.VendorApiInfix = new PrimitiveDescriptorStatic("VendorApiInfix");
                }
                return BswImplementationStatic.VendorApiInfix;
            }
        }

        /// <summary>
        /// Gets the descriptor to access the VendorSpecificModuleDefRefs attribute of this instance.
        /// The descriptor can be used to get, set or reset the attribute. If the 
        /// attribute is a collection, the descriptor enables you to manipulate the 
        /// list of attributes.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IEcucModuleDef> VendorSpecificModuleDefRefs
        {
            get
            {
                vendorSpecificModuleDefRefsDescriptor = vendorSpecificModuleDefRefsDescriptor ?? new ARListDescriptor<IEcucModuleDef>();
                if(vendorSpecificModuleDefRefsDescriptor.IsInitialized == false)
                {
                    vendorSpecificModuleDefRefsDescriptor.Initialize(this, VendorSpecificModuleDefRefsStatic, true);
                }
                return vendorSpecificModuleDefRefsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor to access the VendorSpecificModuleDefRefs attribute of this type. The static 
        /// descriptor is always available and does not depend on initialized instance fields
        /// of the described type. Using the static descriptors should be preferred wo using 
        /// the instance descriptors when reading values due to performance aspects.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic VendorSpecificModuleDefRefsStatic
        {
            get
            {
                if (BswImplementationStatic.VendorSpecificModuleDefRefs == null)
                {
                    BswImplementationStatic.VendorSpecificModuleDefRefs = new ListDescriptorStatic("VendorSpecificModuleDefRefs");
                }
                return BswImplementationStatic.VendorSpecificModuleDefRefs;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Overrides the CreateElementForCopy() method in order to support copy behavior.
        /// </summary>
        /// <param name="newOwner">The new owner of this instance.</param>
        /// <param name="copyProtocol">The copy protocol to register the copied instance.</param>
        /// <returns>The newly instantiated BaseElement.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswImplementation(this, newOwner, copyProtocol);
        }

        #endregion

        #endregion

        #region XML Handling

        /// <summary>
        /// Reads the values of the object from the AUTOSAR XML node.
        /// </summary>
        /// <param name="node">XML node which contains the values of the object.</param>
        /// <param name="atElement">The number of already read sibling XML nodes.</param>
        /// <param name="protocol">The XML read protocol used to register the external references.</param>
        /// <param name="clearNonSplits">Specifies if non-split attributes should be cleared before reading (used when reading a ProjectFragment).</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            ++atElement;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XAttribute blueprintattri;
            if ((blueprintattri = node.Element(node.Name.Namespace + "VENDOR-API-INFIX")?.Attribute("BLUEPRINT-VALUE")) != null)
            {
            this.VendorApiInfixBlueprintValue.Set((string)blueprintattri);
            }
            else if (clearNonSplits)
            {
              this.VendorApiInfixBlueprintValue.Set(null);
            }

            XAttribute namePatternAttribute;
            if ((namePatternAttribute = node.Element(node.Name.Namespace + "VENDOR-API-INFIX")?.Attribute("NAME-PATTERN")) != null)
            {
            this.VendorApiInfixNamePattern.Set((string)namePatternAttribute);
            }
            else if (clearNonSplits)
            {
              this.VendorApiInfixNamePattern.Set(null);
            }

            XElement arReleaseVersionNode;
            if ((arReleaseVersionNode = node.Element(node.Name.Namespace + "AR-RELEASE-VERSION")) != null)
            {
              this.ArReleaseVersion.Set(arReleaseVersionNode.Value == string.Empty ? null : arReleaseVersionNode.Value);
            }
            else if (clearNonSplits)
            {
              this.ArReleaseVersion.Set(null);
            }




            XElement behaviorRefNode;
            if ((behaviorRefNode = node.Element(node.Name.Namespace + "BEHAVIOR-REF")) != null)
            {
            string path;
            uint? keyOrder;
            string dest;
            string id;
            this.BehaviorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(behaviorRefNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && this.BehaviorRef.Value != null)
            {
              this.BehaviorRef.Clear();
            }

            
            if (clearNonSplits)
            {
              this.PreconfiguredConfigurationRefs.Clear();
            }
            XElement preconfiguredConfigurationRefsNode;
            if ((preconfiguredConfigurationRefsNode = node.Element(node.Name.Namespace + "PRECONFIGURED-CONFIGURATION-REFS")) != null)
            {
              foreach (var childNode in preconfiguredConfigurationRefsNode.Elements(preconfiguredConfigurationRefsNode.Name.Namespace + "PRECONFIGURED-CONFIGURATION-REF"))
              {
                string path;
                uint? keyOrder;
                string dest;
                string id;
                this.PreconfiguredConfigurationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
              }
            }

            if (clearNonSplits)
            {
              this.RecommendedConfigurationRefs.Clear();
            }
            XElement recommendedConfigurationRefsNode;
            if ((recommendedConfigurationRefsNode = node.Element(node.Name.Namespace + "RECOMMENDED-CONFIGURATION-REFS")) != null)
            {
              foreach (var childNode in recommendedConfigurationRefsNode.Elements(recommendedConfigurationRefsNode.Name.Namespace + "RECOMMENDED-CONFIGURATION-REF"))
              {
                string path;
                uint? keyOrder;
                string dest;
                string id;
                this.RecommendedConfigurationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
              }
            }

            XElement vendorApiInfixNode;
            if ((vendorApiInfixNode = node.Element(node.Name.Namespace + "VENDOR-API-INFIX")) != null)
            {
            XAttribute blueprintAttribute;
            if ((blueprintAttribute = vendorApiInfixNode.Attribute("BLUEPRINT-VALUE")) != null)
            {
            this.VendorApiInfixBlueprintValue.Set((string)blueprintAttribute);
            }
            else if (clearNonSplits)
            {
              this.VendorApiInfixBlueprintValue.Set(null);
            }

            if ((namePatternAttribute = vendorApiInfixNode.Attribute("NAME-PATTERN")) != null)
            {
            this.VendorApiInfixNamePattern.Set((string)namePatternAttribute);
            }
            else if (clearNonSplits)
            {
              this.VendorApiInfixNamePattern.Set(null);
            }

              this.VendorApiInfix.Set(vendorApiInfixNode.Value == string.Empty ? null : vendorApiInfixNode.Value);
            }
            else if (clearNonSplits)
            {
              this.VendorApiInfix.Set(null);
            }

            
            if (clearNonSplits)
            {
              this.VendorSpecificModuleDefRefs.Clear();
            }
            XElement vendorSpecificModuleDefRefsNode;
            if ((vendorSpecificModuleDefRefsNode = node.Element(node.Name.Namespace + "VENDOR-SPECIFIC-MODULE-DEF-REFS")) != null)
            {
              foreach (var childNode in vendorSpecificModuleDefRefsNode.Elements(vendorSpecificModuleDefRefsNode.Name.Namespace + "VENDOR-SPECIFIC-MODULE-DEF-REF"))
              {
                string path;
                uint? keyOrder;
                string dest;
                string id;
                this.VendorSpecificModuleDefRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
              }
            }
        }

        /// <summary>
        /// Writes the values of this instance to an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer to write the values to.</param>
        /// <param name="autosarProjectFile">The project file, or if the instance is contained in a project fragment, the project fragment is exported to.</param>
        /// <param name="writeNonSplits">Specifies if non-split properties are written.</param>
        /// <param name="splitKeyList">The hash set of split property descriptors for split evaluation, or <c>null</c> if <c>writeNonSplits</c> is <c>true</c>.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(this.ArReleaseVersion.Value))
            {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ArReleaseVersion)))
              {
                    writer.WriteElementString("AR-RELEASE-VERSION", this.ArReleaseVersion.Value);
              }
            }




            var behaviorRefExportInfo = this.BehaviorRef.AUTOSARReference.ExportInformation;
            if (!string.IsNullOrEmpty(behaviorRefExportInfo.Path))
            {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.BehaviorRef)))
              {
              XmlReaderHelper.WriteObjectReference(writer, this.BehaviorRef.AUTOSARReference, "BEHAVIOR-REF");
              }
            }
            if (this.PreconfiguredConfigurationRefs.AUTOSARReferences.Any())
            {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.PreconfiguredConfigurationRefs)))
              {
              writer.WriteStartElement("PRECONFIGURED-CONFIGURATION-REFS");
                foreach (var autosarObjRef in this.PreconfiguredConfigurationRefs.AUTOSARReferences)
                {
                  var autosarRefExportInfo = autosarObjRef.ExportInformation;
                  if (!string.IsNullOrEmpty(autosarRefExportInfo.Path))
                  {
                  XmlReaderHelper.WriteObjectReference(writer, autosarObjRef, "PRECONFIGURED-CONFIGURATION-REF");
                  }
                }
              writer.WriteEndElement();
              }
            }

            if (this.RecommendedConfigurationRefs.AUTOSARReferences.Any())
            {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RecommendedConfigurationRefs)))
              {
              writer.WriteStartElement("RECOMMENDED-CONFIGURATION-REFS");
                foreach (var autosarObjRef in this.RecommendedConfigurationRefs.AUTOSARReferences)
                {
                  var autosarRefExportInfo = autosarObjRef.ExportInformation;
                  if (!string.IsNullOrEmpty(autosarRefExportInfo.Path))
                  {
                  XmlReaderHelper.WriteObjectReference(writer, autosarObjRef, "RECOMMENDED-CONFIGURATION-REF");
                  }
                }
              writer.WriteEndElement();
              }
            }

      if(writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VendorApiInfix)))
      {
        if ((!string.IsNullOrEmpty(this.VendorApiInfixBlueprintValue.Value)) || (!string.IsNullOrEmpty(this.VendorApiInfixNamePattern.Value)))
        {
          if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.VendorApiInfix, "[a-zA-Z][a-zA-Z0-9_]*",this.VendorApiInfixBlueprintValue, this.VendorApiInfixNamePattern))
          {
                writer.WriteStartElement("VENDOR-API-INFIX");

                    if (!string.IsNullOrEmpty(this.VendorApiInfixBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.VendorApiInfixBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(this.VendorApiInfixNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.VendorApiInfixNamePattern.Value);
                    }


                    writer.WriteString(this.VendorApiInfix.Value);
                writer.WriteEndElement();
            }
        }
        else if (!string.IsNullOrEmpty(this.VendorApiInfix.Value))
        {
          writer.WriteElementString("VENDOR-API-INFIX", this.VendorApiInfix.Value);
        }
      }



      if (this.VendorSpecificModuleDefRefs.AUTOSARReferences.Any())
            {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VendorSpecificModuleDefRefs)))
              {
              writer.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REFS");
                foreach (var autosarObjRef in this.VendorSpecificModuleDefRefs.AUTOSARReferences)
                {
                  var autosarRefExportInfo = autosarObjRef.ExportInformation;
                  if (!string.IsNullOrEmpty(autosarRefExportInfo.Path))
                  {
                  XmlReaderHelper.WriteObjectReference(writer, autosarObjRef, "VENDOR-SPECIFIC-MODULE-DEF-REF");
                  }
                }
              writer.WriteEndElement();
              }
            }
        }

        /// <summary>
        /// Writes a list with IDs/locations to a hash set that enables the calculateion of the read-only "split names"
        /// (aka non-split properties) by <see cref="HasNonSplits(System.Collections.Generic.HashSet{IBaseDescriptor})"/> or <see cref="InternalDeleteNonSplitProperties"/>.
        /// </summary>
        /// <param name="splitKeyList">HashSet to which the IDs/locations are written.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }
        
        /// <summary>
        /// Removes all non-split properties from this instance specifying the splitKeyList content that determines if a property is a split or not.
        /// This method is used when a project fragment is exported or reimported into this file to delete the previously existing non-split information.
        /// </summary>
        /// <param name="splitKeyList">HashSet of <see cref="IBaseDescriptor"/> describing those split properties that are kept.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if(splitKeyList.Contains(this.ArReleaseVersion) == false)
                this.ArReleaseVersion.Set(null);
            if(splitKeyList.Contains(this.BehaviorRef) == false)
                this.BehaviorRef.Clear();
            if(splitKeyList.Contains(this.PreconfiguredConfigurationRefs) == false)
                this.PreconfiguredConfigurationRefs.Clear();
            if(splitKeyList.Contains(this.RecommendedConfigurationRefs) == false)
                this.RecommendedConfigurationRefs.Clear();
            if(splitKeyList.Contains(this.VendorApiInfix) == false)
                this.VendorApiInfix.Set(null);
            if(splitKeyList.Contains(this.VendorSpecificModuleDefRefs) == false)
                this.VendorSpecificModuleDefRefs.Clear();
        }
        
        /// <summary>
        /// Checks if this instance contains non-split properties. 
        /// </summary>
        /// <param name="node">Points to the node in the XML where the object resides.</param>
        /// <param name="splitKeyList">Split property descriptors taken into account for evaluation.</param>
        /// <returns>True if this instance contains data not belonging to the split keys.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node,    splitKeyList))
            {
                return true;
            }

            if(splitKeyList.Contains("AR-RELEASE-VERSION")== false && node.Element(node.Name.Namespace + "AR-RELEASE-VERSION") != null)
                return true;
            if(splitKeyList.Contains("BEHAVIOR-REF")== false && node.Element(node.Name.Namespace + "BEHAVIOR-REF") != null)
                return true;
            var preconfiguredConfigurationRefsNode = node.Element(node.Name.Namespace + "PRECONFIGURED-CONFIGURATION-REFS");
            if(splitKeyList.Contains("PRECONFIGURED-CONFIGURATION-REFS")== false && preconfiguredConfigurationRefsNode != null && !preconfiguredConfigurationRefsNode.IsEmpty)
                return true;
            var recommendedConfigurationRefsNode = node.Element(node.Name.Namespace + "RECOMMENDED-CONFIGURATION-REFS");
            if(splitKeyList.Contains("RECOMMENDED-CONFIGURATION-REFS")== false && recommendedConfigurationRefsNode != null && !recommendedConfigurationRefsNode.IsEmpty)
                return true;
            if(splitKeyList.Contains("VENDOR-API-INFIX")== false && node.Element(node.Name.Namespace + "VENDOR-API-INFIX") != null)
                return true;
            var vendorSpecificModuleDefRefsNode = node.Element(node.Name.Namespace + "VENDOR-SPECIFIC-MODULE-DEF-REFS");
            if(splitKeyList.Contains("VENDOR-SPECIFIC-MODULE-DEF-REFS")== false && vendorSpecificModuleDefRefsNode != null && !vendorSpecificModuleDefRefsNode.IsEmpty)
                return true;


            return false;
        }

        /// <summary>
        /// Checks if this instance contains non-split properties. 
        /// </summary>
        /// <param name="splitKeyList">Split property descriptors taken into account for evaluation.</param>
        /// <returns>True if this instance contains data not belonging to the split keys.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if(splitKeyList.Contains(this.ArReleaseVersion) == false && this.ArReleaseVersion.Value != null)
                return true;
            if(splitKeyList.Contains(this.BehaviorRef) == false && this.BehaviorRef.Value != null)
                return true;
            if(splitKeyList.Contains(this.PreconfiguredConfigurationRefs) == false && this.PreconfiguredConfigurationRefs.Any())
                return true;
            if(splitKeyList.Contains(this.RecommendedConfigurationRefs) == false && this.RecommendedConfigurationRefs.Any())
                return true;
            if(splitKeyList.Contains(this.VendorApiInfix) == false && this.VendorApiInfix.Value != null)
                return true;
            if(splitKeyList.Contains(this.VendorSpecificModuleDefRefs) == false && this.VendorSpecificModuleDefRefs.Any())
                return true;


            return false;
        }
        /// <summary>
        /// A static helper method which parses the split key (serialization of split non-split objects)
        /// from the XML.
        /// This method is used to read a project fragment structure from the beginning without parsing the complete fragment.
        /// </summary>
        /// <param name="owner">Owner of the new object.</param>
        /// <param name="node">The XML node.</param>
        /// <returns>Concatenation of all key values.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string returnValue = string.Empty;
            string value;
            var shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            value = shortName;
            if (!string.IsNullOrEmpty(shortName))
            {
                returnValue = value;
            }
            var shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            value = shortLabel;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                returnValue += "," + value;
            }
            return returnValue;
        }

        /// <summary>
        /// A helper method which builds a concatenation of all keys defined by the splitable instance.
        /// </summary>
        /// <returns>Concatenation of all key values.</returns>
        public override string SplitKey()
        {
            string returnValue = string.Empty;
            string value;
            value = this.ShortName.Value;
            if (!string.IsNullOrEmpty(value))
            {
                returnValue = value;
            }
            var shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
            value = shortLabel;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                returnValue += "," + value;
            }
            return returnValue;
        }

        /// <summary>
        /// Delete the meta data after deleting the split fragment.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Internal method to get the variation points needed for this DevelopmentObject. Since the desired
        /// check depends on the concrete type, this has to be implemented in the reflindivual methods.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var splitkeys = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if(this.VariationPoint.Value != null)
            {
                splitkeys.Add(this.VariationPoint.Value.ShortLabel);
            }

            return (IEnumerable<IBaseDescriptor>)splitkeys;
        }
        #endregion
    }
}
