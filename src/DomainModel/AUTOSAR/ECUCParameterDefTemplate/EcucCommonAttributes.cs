using System.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// This entity is the common interface which EcucParameterDef and EcucReferenceDef shall provide.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.Context.SoftwareModels, 1000, 139)]
    public abstract class EcucCommonAttributes : torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucDefinitionElement, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucCommonAttributes, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectDefinitionRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest.BuildActionIoElementSubtypes.IEcucDefinitionRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucQueryExpressionSubtypes.IConfigElementDefLocalRef
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucMultiplicityConfigurationClass, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucMultiplicityConfigurationClass> multiplicityConfigClassesDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String> originDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>> postBuildVariantMultiplicityDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>> postBuildVariantValueDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>> requiresIndexDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucValueConfigurationClass, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucValueConfigurationClass> valueConfigClassesDescriptor;
        
        #region Constructors
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public EcucCommonAttributes(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        static string DefaultName {
            get {
                return "EcucCommonAttributes";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public EcucCommonAttributes(string name, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected EcucCommonAttributes(EcucCommonAttributes source, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        
        #region Descriptors
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucMultiplicityConfigurationClass> MultiplicityConfigClasses {
            get {
                this.multiplicityConfigClassesDescriptor = this.multiplicityConfigClassesDescriptor != null ? this.multiplicityConfigClassesDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucMultiplicityConfigurationClass, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucMultiplicityConfigurationClass>();
                if ((this.multiplicityConfigClassesDescriptor.IsInitialized == false))
                {
                    this.multiplicityConfigClassesDescriptor.Initialize(this, MultiplicityConfigClassesStatic, () => new EcucMultiplicityConfigurationClass(this));
                }
                return multiplicityConfigClassesDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic MultiplicityConfigClassesStatic {
            get {
                var backingField = EcucCommonAttributesStatic.MultiplicityConfigClasses;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("MultiplicityConfigClasses");
                    EcucCommonAttributesStatic.MultiplicityConfigClasses = backingField;
                }
                return backingField;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.String> Origin {
            get {
                this.originDescriptor = this.originDescriptor != null ? this.originDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.String>();
                if ((this.originDescriptor.IsInitialized == false))
                {
                    this.originDescriptor.Initialize(this, OriginStatic, true, false);
                }
                return originDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic OriginStatic {
            get {
                var backingField = EcucCommonAttributesStatic.Origin;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Origin");
                    EcucCommonAttributesStatic.Origin = backingField;
                }
                return backingField;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.Boolean>> PostBuildVariantMultiplicity {
            get {
                this.postBuildVariantMultiplicityDescriptor = this.postBuildVariantMultiplicityDescriptor != null ? this.postBuildVariantMultiplicityDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>();
                if ((this.postBuildVariantMultiplicityDescriptor.IsInitialized == false))
                {
                    this.postBuildVariantMultiplicityDescriptor.Initialize(this, PostBuildVariantMultiplicityStatic, true, false);
                }
                return postBuildVariantMultiplicityDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic PostBuildVariantMultiplicityStatic {
            get {
                var backingField = EcucCommonAttributesStatic.PostBuildVariantMultiplicity;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("PostBuildVariantMultiplicity");
                    EcucCommonAttributesStatic.PostBuildVariantMultiplicity = backingField;
                }
                return backingField;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.Boolean>> PostBuildVariantValue {
            get {
                this.postBuildVariantValueDescriptor = this.postBuildVariantValueDescriptor != null ? this.postBuildVariantValueDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>();
                if ((this.postBuildVariantValueDescriptor.IsInitialized == false))
                {
                    this.postBuildVariantValueDescriptor.Initialize(this, PostBuildVariantValueStatic, true, false);
                }
                return postBuildVariantValueDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic PostBuildVariantValueStatic {
            get {
                var backingField = EcucCommonAttributesStatic.PostBuildVariantValue;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("PostBuildVariantValue");
                    EcucCommonAttributesStatic.PostBuildVariantValue = backingField;
                }
                return backingField;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<System.Boolean>> RequiresIndex {
            get {
                this.requiresIndexDescriptor = this.requiresIndexDescriptor != null ? this.requiresIndexDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<System.Boolean>>();
                if ((this.requiresIndexDescriptor.IsInitialized == false))
                {
                    this.requiresIndexDescriptor.Initialize(this, RequiresIndexStatic, true, false);
                }
                return requiresIndexDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RequiresIndexStatic {
            get {
                var backingField = EcucCommonAttributesStatic.RequiresIndex;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RequiresIndex");
                    EcucCommonAttributesStatic.RequiresIndex = backingField;
                }
                return backingField;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucValueConfigurationClass> ValueConfigClasses {
            get {
                this.valueConfigClassesDescriptor = this.valueConfigClassesDescriptor != null ? this.valueConfigClassesDescriptor : new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucValueConfigurationClass, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucValueConfigurationClass>();
                if ((this.valueConfigClassesDescriptor.IsInitialized == false))
                {
                    this.valueConfigClassesDescriptor.Initialize(this, ValueConfigClassesStatic, () => new EcucValueConfigurationClass(this));
                }
                return valueConfigClassesDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ValueConfigClassesStatic {
            get {
                var backingField = EcucCommonAttributesStatic.ValueConfigClasses;
                if ((backingField == null))
                {
                    backingField = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ValueConfigClasses");
                    EcucCommonAttributesStatic.ValueConfigClasses = backingField;
                }
                return backingField;
            }
        }
        #endregion
        #region Read/Write
        
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int listIndex = 0;
            System.Xml.Linq.XElement readNode;
            if (((readNode = node.Element(node.Name.Namespace + "MULTIPLICITY-CONFIG-CLASSES")) != null))
            {
                listIndex = (clearNonSplits ? 0 : this.MultiplicityConfigClasses.Count);
                foreach (var subNode in readNode.Elements(readNode.Name.Namespace + "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
                {
                    if ((this.MultiplicityConfigClasses.Count == listIndex))
                    {
                        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.MultiplicityConfigClasses.AddNew(false))).ReadFromXml(subNode, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.MultiplicityConfigClasses.ElementAt(listIndex))).ReadFromXml(subNode, ref atElement, protocol, true);
                    }
                    listIndex = (listIndex + 1);
                }
            }
            if (clearNonSplits)
            {
                while ((this.MultiplicityConfigClasses.Count > listIndex))
                {
                    this.MultiplicityConfigClasses.Last().Delete();
                }
            }
            if (((readNode = node.Element(node.Name.Namespace + "ORIGIN")) != null))
            {
                this.Origin.Set(string.IsNullOrEmpty(readNode.Value) ? null : readNode.Value);
            }
            else if (clearNonSplits)
            {
                this.Origin.Set(null);
            }
            if (((readNode = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-MULTIPLICITY")) != null))
            {
                this.PostBuildVariantMultiplicity.Set((bool)(readNode));
            }
            else if (clearNonSplits)
            {
                this.PostBuildVariantMultiplicity.Set(null);
            }
            if (((readNode = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-VALUE")) != null))
            {
                this.PostBuildVariantValue.Set((bool)(readNode));
            }
            else if (clearNonSplits)
            {
                this.PostBuildVariantValue.Set(null);
            }
            if (((readNode = node.Element(node.Name.Namespace + "REQUIRES-INDEX")) != null))
            {
                this.RequiresIndex.Set((bool)(readNode));
            }
            else if (clearNonSplits)
            {
                this.RequiresIndex.Set(null);
            }
            listIndex = 0;
            if (((readNode = node.Element(node.Name.Namespace + "VALUE-CONFIG-CLASSES")) != null))
            {
                listIndex = (clearNonSplits ? 0 : this.ValueConfigClasses.Count);
                foreach (var subNode in readNode.Elements(readNode.Name.Namespace + "ECUC-VALUE-CONFIGURATION-CLASS"))
                {
                    if ((this.ValueConfigClasses.Count == listIndex))
                    {
                        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueConfigClasses.AddNew(false))).ReadFromXml(subNode, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueConfigClasses.ElementAt(listIndex))).ReadFromXml(subNode, ref atElement, protocol, true);
                    }
                    listIndex = (listIndex + 1);
                }
            }
            if (clearNonSplits)
            {
                while ((this.ValueConfigClasses.Count > listIndex))
                {
                    this.ValueConfigClasses.Last().Delete();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((this.MultiplicityConfigClasses.Count > 0) 
                        & writeNonSplits))
            {
                writer.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES");
                foreach (torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucMultiplicityConfigurationClass item in this.MultiplicityConfigClasses)
                {
                    writer.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                    ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (!(string.IsNullOrEmpty(this.Origin.Value)))
            {
                if ((writeNonSplits 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.Origin))))
                {
                    writer.WriteElementString("ORIGIN", this.Origin.Value);
                }
            }
            if ((this.PostBuildVariantMultiplicity.Value.HasValue 
                        & writeNonSplits))
            {
                writer.WriteElementString("POST-BUILD-VARIANT-MULTIPLICITY", (this.PostBuildVariantMultiplicity.Value.Value ? "true" : "false"));
            }
            if ((this.PostBuildVariantValue.Value.HasValue 
                        & writeNonSplits))
            {
                writer.WriteElementString("POST-BUILD-VARIANT-VALUE", (this.PostBuildVariantValue.Value.Value ? "true" : "false"));
            }
            if ((this.RequiresIndex.Value.HasValue 
                        & writeNonSplits))
            {
                writer.WriteElementString("REQUIRES-INDEX", (this.RequiresIndex.Value.Value ? "true" : "false"));
            }
            if (((this.ValueConfigClasses.Count > 0) 
                        & writeNonSplits))
            {
                writer.WriteStartElement("VALUE-CONFIG-CLASSES");
                foreach (torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.IEcucValueConfigurationClass item in this.ValueConfigClasses)
                {
                    writer.WriteStartElement("ECUC-VALUE-CONFIGURATION-CLASS");
                    ((torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!(splitKeyList.Contains(this.MultiplicityConfigClasses)))
            {
                this.MultiplicityConfigClasses.Clear();
            }
            if (!(splitKeyList.Contains(this.Origin)))
            {
                this.Origin.Set(null);
            }
            if (!(splitKeyList.Contains(this.PostBuildVariantMultiplicity)))
            {
                this.PostBuildVariantMultiplicity.Set(null);
            }
            if (!(splitKeyList.Contains(this.PostBuildVariantValue)))
            {
                this.PostBuildVariantValue.Set(null);
            }
            if (!(splitKeyList.Contains(this.RequiresIndex)))
            {
                this.RequiresIndex.Set(null);
            }
            if (!(splitKeyList.Contains(this.ValueConfigClasses)))
            {
                this.ValueConfigClasses.Clear();
            }
        }
        
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<System.String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            System.Xml.Linq.XElement searchNode;
            if (((!(splitKeyList.Contains("MULTIPLICITY-CONFIG-CLASSES")) 
                        && ((searchNode = node.Element(node.Name.Namespace + "MULTIPLICITY-CONFIG-CLASSES")) != null)) 
                        && !(searchNode.IsEmpty)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains("ORIGIN")) 
                        && (node.Element(node.Name.Namespace + "ORIGIN") != null)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains("POST-BUILD-VARIANT-MULTIPLICITY")) 
                        && (node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-MULTIPLICITY") != null)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains("POST-BUILD-VARIANT-VALUE")) 
                        && (node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-VALUE") != null)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains("REQUIRES-INDEX")) 
                        && (node.Element(node.Name.Namespace + "REQUIRES-INDEX") != null)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains("VALUE-CONFIG-CLASSES")) 
                        && ((searchNode = node.Element(node.Name.Namespace + "VALUE-CONFIG-CLASSES")) != null)))
            {
                return !(searchNode.IsEmpty);
            }
            return false;
        }
        
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.MultiplicityConfigClasses)) 
                        && this.MultiplicityConfigClasses.Any()))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.Origin)) 
                        && (this.Origin.Value != null)))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.PostBuildVariantMultiplicity)) 
                        && this.PostBuildVariantMultiplicity.Value.HasValue))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.PostBuildVariantValue)) 
                        && this.PostBuildVariantValue.Value.HasValue))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.RequiresIndex)) 
                        && this.RequiresIndex.Value.HasValue))
            {
                return true;
            }
            if ((!(splitKeyList.Contains(this.ValueConfigClasses)) 
                        && this.ValueConfigClasses.Any()))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
