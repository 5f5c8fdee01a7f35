namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using System.CodeDom.Compiler;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;

    /// <summary>
    /// Abstract base class for ECUC container definitions.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 149)]
    public abstract class EcucContainerDef : EcucDefinitionElement, IEcucContainerDef

    {  
       
        /// <summary>
        /// Called by the Framework as a result of the AR_Gen attributes in this code file.
        /// </summary>
        /// <param name="owner">Owner element of the new EcucContainerDef.</param>
        [GeneratedCodeAttribute("AR", "")]
        public EcucContainerDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get { return "EcucContainerDef"; }
        }

        /// <summary>
        /// Called by the Framework as a result of the AR_Gen attributes in this code file.
        /// </summary>
        /// <param name="name">The name for the new EcucContainerDef.</param>
        /// <param name="owner">Owner element of the new EcucContainerDef.</param>
        [GeneratedCodeAttribute("AR", "")]
        public EcucContainerDef(string name, BaseElement owner) : base(name, owner)
        {

        }

        /// <summary>
        /// Clone constructor.
        /// </summary>
        /// <param name="source">Source element for the clone operation.</param>
        /// <param name="newOwner">New owner for cloned element.</param>
        /// <param name="copyProtocol">Copy protocol.</param>
        [GeneratedCodeAttribute("AR", "")]
        protected EcucContainerDef(EcucContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
           
        }

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IEcucDestinationUriDef> destinationUriRefsDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucMultiplicityConfigurationClass, EcucMultiplicityConfigurationClass> multiplicityConfigClassesDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> originDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool?> postBuildVariantMultiplicityDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool?> requiresIndexDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<IEcucDestinationUriDef> DestinationUriRefs
        {
            get
            {
                destinationUriRefsDescriptor = destinationUriRefsDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<IEcucDestinationUriDef>();
                if (!destinationUriRefsDescriptor.IsInitialized)
                {
                    destinationUriRefsDescriptor.Initialize(this, DestinationUriRefsStatic, true, 0, 255, false, false, true, null, null, null, null);
                }
                return destinationUriRefsDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic DestinationUriRefsStatic
        {
            get
            {
                var result = EcucContainerDefStatic.DestinationUriRefs;
                if (result == null)
                {
                    result = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("DestinationUriRefs");
                    EcucContainerDefStatic.DestinationUriRefs = result;
                }
                return result;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucMultiplicityConfigurationClass> MultiplicityConfigClasses
        {
            get
            {
                multiplicityConfigClassesDescriptor = multiplicityConfigClassesDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IEcucMultiplicityConfigurationClass, EcucMultiplicityConfigurationClass>();
                if (!multiplicityConfigClassesDescriptor.IsInitialized)
                {
                    multiplicityConfigClassesDescriptor.Initialize(this, MultiplicityConfigClassesStatic, () => new EcucMultiplicityConfigurationClass(this), true, 0, 255, false, null, null, null, null);
                }
                return multiplicityConfigClassesDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic MultiplicityConfigClassesStatic
        {
            get
            {
                var result = EcucContainerDefStatic.MultiplicityConfigClasses;
                if (result == null)
                {
                    result = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("MultiplicityConfigClasses");
                    EcucContainerDefStatic.MultiplicityConfigClasses = result;
                }
                return result;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Origin
        {
            get
            {
                originDescriptor = originDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>();
                if (!originDescriptor.IsInitialized)
                {
                    originDescriptor.Initialize(this, OriginStatic, true, false, null);
                }
                return originDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic OriginStatic
        {
            get
            {
                var result = EcucContainerDefStatic.Origin;
                if (result == null)
                {
                    result = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Origin");
                    EcucContainerDefStatic.Origin = result;
                }
                return result;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<bool?> PostBuildVariantMultiplicity
        {
            get
            {
                postBuildVariantMultiplicityDescriptor = postBuildVariantMultiplicityDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool?>();
                if (!postBuildVariantMultiplicityDescriptor.IsInitialized)
                {
                    postBuildVariantMultiplicityDescriptor.Initialize(this, PostBuildVariantMultiplicityStatic, true, false, null);
                }
                return postBuildVariantMultiplicityDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic PostBuildVariantMultiplicityStatic
        {
            get
            {
                var result = EcucContainerDefStatic.PostBuildVariantMultiplicity;
                if (result == null)
                {
                    result = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("PostBuildVariantMultiplicity");
                    EcucContainerDefStatic.PostBuildVariantMultiplicity = result;
                }
                return result;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<bool?> RequiresIndex
        {
            get
            {
                requiresIndexDescriptor = requiresIndexDescriptor ?? new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<bool?>();
                if (!requiresIndexDescriptor.IsInitialized)
                {
                    requiresIndexDescriptor.Initialize(this, RequiresIndexStatic, true, false, null);
                }
                return requiresIndexDescriptor;
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public static torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RequiresIndexStatic
        {
            get
            {
                var result = EcucContainerDefStatic.RequiresIndex;
                if (result == null)
                {
                    result = new torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RequiresIndex");
                    EcucContainerDefStatic.RequiresIndex = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Sets this object's properties from the XML structure provided
        /// </summary>
        ///
        /// <param name="node">The XML Element that is the root for this object</param>
        /// <param name="atElement">Index of the elements while reading (used for IElementUsedInRead divisions)</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int currentCountOfContainedElements = 0;

            //Reading for DestinationUriRefs
            if (clearNonSplits)
            {
                DestinationUriRefs.Clear();
            }
            if (node.Element(node.Name.Namespace + "DESTINATION-URI-REFS") is System.Xml.Linq.XElement destinationUriRefsElement)
            {
                foreach (System.Xml.Linq.XElement destinationUriRefsEntryNode in destinationUriRefsElement.Elements(destinationUriRefsElement.Name.Namespace + "DESTINATION-URI-REF"))
                {
                    DestinationUriRefs.Add(destinationUriRefsEntryNode.ReadObjectReferenceContent(out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
                }
            }
            //Reading for MultiplicityConfigClasses
            if (node.Element(node.Name.Namespace + "MULTIPLICITY-CONFIG-CLASSES") is System.Xml.Linq.XElement multiplicityConfigClassesElement)
            {
                currentCountOfContainedElements = clearNonSplits? 0 : MultiplicityConfigClasses.Count;
                foreach (System.Xml.Linq.XElement multiplicityConfigClassesEntryNode in multiplicityConfigClassesElement.Elements(multiplicityConfigClassesElement.Name.Namespace + "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
                {
                    if(MultiplicityConfigClasses.Count == currentCountOfContainedElements)
                    {
                        ((ARObject)MultiplicityConfigClasses.AddNew(false)).ReadFromXml(multiplicityConfigClassesEntryNode, ref atElement, protocol);
                    }
                    else
                    {
                        ((ARObject)MultiplicityConfigClasses.ElementAt(currentCountOfContainedElements)).ReadFromXml(multiplicityConfigClassesEntryNode, ref atElement, protocol);
                    }
                    currentCountOfContainedElements++;
                }
            }

            while (clearNonSplits && MultiplicityConfigClasses.Count > currentCountOfContainedElements)
            {
                MultiplicityConfigClasses.Last().Delete();
            }

            if (node.Element(node.Name.Namespace + "ORIGIN") is System.Xml.Linq.XElement originElement)
            {
                this.Origin.Set(originElement.Value == string.Empty? null : originElement.Value);
            }
            else if (clearNonSplits)
            {
                this.Origin.Set(null);
            }
            if (node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-MULTIPLICITY") is System.Xml.Linq.XElement postBuildVariantMultiplicityElement)
            {
                this.PostBuildVariantMultiplicity.Set((bool)postBuildVariantMultiplicityElement);
            }
            else if (clearNonSplits)
            {
                this.PostBuildVariantMultiplicity.Set(null);
            }
            if (node.Element(node.Name.Namespace + "REQUIRES-INDEX") is System.Xml.Linq.XElement requiresIndexElement)
            {
                this.RequiresIndex.Set((bool)requiresIndexElement);
            }
            else if (clearNonSplits)
            {
                this.RequiresIndex.Set(null);
            }
        }


        /// <summary> 
        /// Generates an XmlElement that contains all the information of this object.
        /// </summary>
        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            //Writing of destinationUriRefs
            if (DestinationUriRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestinationUriRefs)))
                {
                    writer.WriteStartElement("DESTINATION-URI-REFS");
                    foreach (var reference in DestinationUriRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "DESTINATION-URI-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            if (MultiplicityConfigClasses.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("MULTIPLICITY-CONFIG-CLASSES");
                foreach (IEcucMultiplicityConfigurationClass multiplicityConfigClassElement in MultiplicityConfigClasses)
                {
                    writer.WriteStartElement("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                    ((IARObject)multiplicityConfigClassElement).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            //Writing of origin
            if (!string.IsNullOrEmpty(this.Origin.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Origin)))
                {
                    writer.WriteElementString("ORIGIN", this.Origin.Value);
                }
            }

            //Writing of postBuildVariantMultiplicity
            if ((this.PostBuildVariantMultiplicity.Value != null) & writeNonSplits)
            {
                writer.WriteElementString("POST-BUILD-VARIANT-MULTIPLICITY", this.PostBuildVariantMultiplicity.Value == true ? "true" : "false");
            }

            //Writing of requiresIndex
            if ((this.RequiresIndex.Value != null) & writeNonSplits)
            {
                writer.WriteElementString("REQUIRES-INDEX", this.RequiresIndex.Value == true ? "true" : "false");
            }
        }



        [GeneratedCodeAttribute("AR", "")]
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(DestinationUriRefs))
                DestinationUriRefs.Clear();

            if (!splitKeyList.Contains(MultiplicityConfigClasses))
                MultiplicityConfigClasses.Clear();

            if (!splitKeyList.Contains(this.Origin))
                this.Origin.Set(null);

            if (!splitKeyList.Contains(this.PostBuildVariantMultiplicity))
                this.PostBuildVariantMultiplicity.Set(null);

            if (!splitKeyList.Contains(this.RequiresIndex))
                this.RequiresIndex.Set(null);

        }

        /// <summary>
        /// Checks for non-splitted AR elements in xml node hierarchy
        /// </summary>
        /// <param name="node">xml node hierarchy to be
        /// checked</param>
        /// <returns>true if any non-tagged AR element was found
        /// </returns>
        [GeneratedCodeAttribute("AR", "")]
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            if (!splitKeyList.Contains("DESTINATION-URI-REFS") && node.Element(node.Name.Namespace + "DESTINATION-URI-REFS") is System.Xml.Linq.XElement destinationUriRefsElement && !destinationUriRefsElement.IsEmpty)
                return true;
            if (!splitKeyList.Contains("MULTIPLICITY-CONFIG-CLASSES") && node.Element(node.Name.Namespace + "MULTIPLICITY-CONFIG-CLASSES") is System.Xml.Linq.XElement multiplicityConfigClassesElement && !multiplicityConfigClassesElement.IsEmpty)
                return true;
            if (!splitKeyList.Contains("ORIGIN") && node.Element(node.Name.Namespace + "ORIGIN") is System.Xml.Linq.XElement originElement)
                return true;
            if (!splitKeyList.Contains("POST-BUILD-VARIANT-MULTIPLICITY") && node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-MULTIPLICITY") is System.Xml.Linq.XElement postBuildVariantMultiplicityElement)
                return true;
            if (!splitKeyList.Contains("REQUIRES-INDEX") && node.Element(node.Name.Namespace + "REQUIRES-INDEX") is System.Xml.Linq.XElement requiresIndexElement)
                return true;

            return false;
        }
        /// <summary>
        /// Checks for whether non-splittable properties are set.
        /// </summary>
        /// <param name="splitKeyList">List of split keys for this object</param>
        [GeneratedCodeAttribute("AR", "")]
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(DestinationUriRefs) && DestinationUriRefs.Any())
                return true;
            if (!splitKeyList.Contains(MultiplicityConfigClasses) && MultiplicityConfigClasses.Any())
                return true;
            if (!splitKeyList.Contains(this.Origin) && this.Origin.Value != null)
                return true;
            if (!splitKeyList.Contains(this.PostBuildVariantMultiplicity) && this.PostBuildVariantMultiplicity.Value != null)
                return true;
            if (!splitKeyList.Contains(this.RequiresIndex) && this.RequiresIndex.Value != null)
                return true;



            return false;
        }
    }

}
