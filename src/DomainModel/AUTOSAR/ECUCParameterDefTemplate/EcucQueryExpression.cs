namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    
    using System.CodeDom.Compiler;
    
    using System.Runtime.Serialization;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucQueryExpressionSubtypes;
	
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	
	using torneTec.SystemDesk.DomainModel.EntityFoundation;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    

    /// <summary>
    /// Query expression.
    /// </summary>
    [ContextIDAttribute(Context.SoftwareModels, 1000, 137)]
    [DataContract(IsReference = true)]
    public class EcucQueryExpression 
        : ARObject
        , IEcucQueryExpression
    {
        #region Private Fields
    
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 2)]
			[GeneratedCode("AR","")]
        private MixedStringContentDescriptor mixedContentDescriptor;
    
        /// <summary>List of references to ConfigElementDef aggregated by this LocalCappability in the context of a GlobalCappability</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
			[GeneratedCode("AR","")]
        private ARListDescriptor<IConfigElementDefGlobalRef> configElementDefGlobalRefDescriptor;
    
        /// <summary>List of references to ConfigElementDef aggregated by this LocalCappability in the context of a LocalCappability</summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
			[GeneratedCode("AR","")]
        private ARListDescriptor<IConfigElementDefLocalRef> configElementDefLocalRefDescriptor;
    
        #endregion

        #region Constructors and Destructors
    
        /// <summary>
        /// Construction of an <see cref="EcucQueryExpression"/>-object
        /// </summary>
        /// <param name="owner">The base element this one is contained by</param>
        [GeneratedCode("AR","")]
        public EcucQueryExpression(BaseElement owner)
            : base(owner)
        {
        }
    
        /// <summary>
        /// Construction of an <see cref="EcucQueryExpression"/>-object by copying a source-object
        /// </summary>
        /// <param name="source">The copy-source</param>
        /// <param name="newOwner">The base element this one is contained by</param>
        /// <param name="copyProtocol">The CopyProtocol for getting all elements joined together</param>
        [GeneratedCode("AR","")]
        protected EcucQueryExpression(EcucQueryExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    
        #endregion Constructors and Destructors
    
        #region Public Attributes
    
        /// <summary>Returns/sets an <see cref="IMixedStringContentDescriptor"/></summary>
        [GeneratedCode("AR","")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                mixedContentDescriptor = mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    mixedContentDescriptor.Initialize(this, MixedContentStatic, true);
                }
                return mixedContentDescriptor;
            }
        }
    
        /// <summary>Returns the static descriptor for the mixed content</summary>
        [GeneratedCode("AR","")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                return EcucQueryExpressionStatic.MixedContent
                    ?? (EcucQueryExpressionStatic.MixedContent = new MixedContentDescriptorStatic("MixedContent"));
            }
        }
        #endregion

    	#region Public Aggregations
    
        /// <summary>List of references to ConfigElementDef aggregated by this LocalCappability in the context of a GlobalCappability</summary>
        [GeneratedCode("AR","")]
        public IARListDescriptor<IConfigElementDefGlobalRef> ConfigElementDefGlobalRef
        {
            get
            {
                configElementDefGlobalRefDescriptor = configElementDefGlobalRefDescriptor ?? new ARListDescriptor<IConfigElementDefGlobalRef>();
                if (!configElementDefGlobalRefDescriptor.IsInitialized)
                {
                    configElementDefGlobalRefDescriptor.Initialize(
                        this
                        , ConfigElementDefGlobalRefStatic
                        , true
                        , 0
                        ,  255
                        , false // Set to true if object hierarchy shall be accessed by an user
                        , false
                        , true
                        , () => MixedContent
                    );
                }
                return configElementDefGlobalRefDescriptor;
            }
        }
                    /// <summary>Returns the static descriptor for <see cref="ConfigElementDefGlobalRef"/></summary>
        [GeneratedCode("AR","")]
        public static IListDescriptorStatic ConfigElementDefGlobalRefStatic
        {
            get
            {
                return EcucQueryExpressionStatic.ConfigElementDefGlobalRef ?? (EcucQueryExpressionStatic.ConfigElementDefGlobalRef = new ListDescriptorStatic("ConfigElementDefGlobalRef"));
            }
        }
        /// <summary>List of references to ConfigElementDef aggregated by this LocalCappability in the context of a LocalCappability</summary>
        [GeneratedCode("AR","")]
        public IARListDescriptor<IConfigElementDefLocalRef> ConfigElementDefLocalRef
        {
            get
            {
                configElementDefLocalRefDescriptor = configElementDefLocalRefDescriptor ?? new ARListDescriptor<IConfigElementDefLocalRef>();
                if (!configElementDefLocalRefDescriptor.IsInitialized)
                {
                    configElementDefLocalRefDescriptor.Initialize(
                        this
                        , ConfigElementDefLocalRefStatic
                        , true
                        , 0
                        ,  255
                        , false // Set to true if object hierarchy shall be accessed by an user
                        , false
                        , true
                        , () => MixedContent
                    );
                }
                return configElementDefLocalRefDescriptor;
            }
        }
                    /// <summary>Returns the static descriptor for <see cref="ConfigElementDefLocalRef"/></summary>
        [GeneratedCode("AR","")]
        public static IListDescriptorStatic ConfigElementDefLocalRefStatic
        {
            get
            {
                return EcucQueryExpressionStatic.ConfigElementDefLocalRef ?? (EcucQueryExpressionStatic.ConfigElementDefLocalRef = new ListDescriptorStatic("ConfigElementDefLocalRef"));
            }
        }
        #endregion     

        #region Public BaseElement Methods
    
        /// <summary> 
        /// Determines a type-specific copy of this <see cref="BaseElement"/> and it's aggregated child elements 
        /// </summary>
        /// <param name="newOwner">The <see cref="IBaseElement"/> the copy-process shall attach the copy to</param> 
        /// <param name="copyProtocol">Used for getting all elements together</param> 
        /// <returns>The copied <see cref="BaseElement"/></returns>
        [GeneratedCode("AR","")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucQueryExpression(this, newOwner, copyProtocol);
        }
    
        #endregion Public BaseElement Methods
    
        #region Public AutosarObject Methods
    
            /// <summary>
            /// Reads the XML string and sets an element's attributes and children by the read data
            /// </summary>
            /// <param name="node">An XML node containing the element data.</param>
            /// <param name="atElement">ElementNodes.Position.Begin, ElementNodes.Position.End</param>
            /// <param name="protocol">All objects created when reading XML</param>
            /// <param name="clearNonSplits">Only delete non splits if this is set to true.</param>
            public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
            {
                base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
                if (clearNonSplits)
                {
                    ConfigElementDefGlobalRef.Clear();
                    ConfigElementDefLocalRef.Clear();
                }
                {
                    MixedContent.ClearStringContent();
                }

                string path;
                string dest;
                uint? keyOrder;
                string id;
                foreach (XNode childNode in node.Nodes())
                {
                    if (childNode is XText)
                    {
                        MixedContent.AddStringContent(((XText)childNode).Value);
                        continue;
                    }
                    var childElement = childNode as XElement;
                    if (childElement == null)
                    {
                        continue;
                    }
                    switch (childElement.Name.LocalName)
                    {
                        case "CONFIG-ELEMENT-DEF-GLOBAL-REF":
                            {
                                ConfigElementDefGlobalRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                                break;
                            }
                        case "CONFIG-ELEMENT-DEF-LOCAL-REF":
                            {
                                ConfigElementDefLocalRef.Add(XmlReaderHelper.ReadObjectReferenceContent(childElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                                break;
                            }
                    }
                }
            }
            /// <summary> 
            /// Writes an XML string in AUTOSAR format containing this elements data.
            /// </summary>
            /// <param name="writer">The XmlWriter to be used for writing</param>
            /// <param name="autosarProjectFile">The autosar file the element is part of</param>
            /// <param name="writeNonSplits">Writes the non splitted elements too if this is set to true.</param>
            /// <param name="splitKeyList">The list of elements that have to be written as autosar splits</param>
            [GeneratedCode("ARXML", "")]
            public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
            {
                base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                if ((MixedContent != null) & writeNonSplits)
                {
                    foreach (var element in MixedContent.MixedContentElements)
                    {
                        var mixedContentElement = (MixedContentElement)element;
                        if (mixedContentElement.ArAttribute != "MixedContent")
                        {
                            writer.WriteStartElement(mixedContentElement.XmlElementName());
                        }
                        XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
                        if (mixedContentElement.ArAttribute != "MixedContent")
                        {
                            writer.WriteEndElement();
                        }
                    }
                }
            }

            /// <summary>
            /// Deletes all non split elements that are not in the passed list.
            /// </summary>
            /// <param name="splitKeyList">A List of elements that should be kept.</param>
            protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
            {
                base.InternalDeleteNonSplitProperties(splitKeyList);
            
                if(splitKeyList.Contains(MixedContent) == false)
                {
                    MixedContent.Clear();
                }
                if(splitKeyList.Contains(ConfigElementDefGlobalRef) == false)
                {
                    ConfigElementDefGlobalRef.Clear();
                }
                if(splitKeyList.Contains(ConfigElementDefLocalRef) == false)
                {
                    ConfigElementDefLocalRef.Clear();
                }
            }

            /// <summary>
            /// Checks, if this XML-Node or its descendants have non-split content, which can be considered in a unique key list.
            /// Descendant classes have to override this function.
            /// </summary>
            /// <param name="node">The XML node to check.</param>
            /// <param name="splitKeyList">The list of elements to be interesting to be considered.</param>
            /// <returns>True if the XML-node has non-split elements. False otherwise.</returns>
            protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
            {
                if (base.HasNonSplits(node, splitKeyList))
                {
                    return true;
                } 
    
                {
                    if (!splitKeyList.Contains("CONFIG-ELEMENT-DEF-GLOBAL-REF"))
                    {
                        var configElementDefGlobalRefElement = node.Element(node.Name.Namespace + "CONFIG-ELEMENT-DEF-GLOBAL-REF");
                        if ((configElementDefGlobalRefElement != null) && (!configElementDefGlobalRefElement.IsEmpty))
                        {
                        return true;
                        }
                    }
                    if (!splitKeyList.Contains("CONFIG-ELEMENT-DEF-LOCAL-REF"))
                    {
                        var configElementDefLocalRefElement = node.Element(node.Name.Namespace + "CONFIG-ELEMENT-DEF-LOCAL-REF");
                        if ((configElementDefLocalRefElement != null) && (!configElementDefLocalRefElement.IsEmpty))
                        {
                        return true;
                        }
                    }
                }
                return false;
            }
            
            /// <summary>
            /// Checks, if this element or its descendants has a re referenced element that is non-split, which can be considered in a unique key list.
            /// </summary>
            /// <param name="splitKeyList">The list of referenced elements to be interesting to be considered.</param>
            /// <returns>True if the XML-node has non-split elements. False otherwise.</returns>
            protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
            {
                if (base.HasNonSplits(splitKeyList))
                {
                    return true;
                }

                {
                    if (!splitKeyList.Contains(MixedContent))
                    {
                        if (MixedContent.Any())
                        {
                            return true;
                        }
                    }
                }
                {
                    if (!splitKeyList.Contains(ConfigElementDefGlobalRef))
                    {
                        if (ConfigElementDefGlobalRef.Any())
                        {
                           return true;
                        }
                    }
                    if (!splitKeyList.Contains(ConfigElementDefLocalRef))
                    {
                        if (ConfigElementDefLocalRef.Any())
                        {
                           return true;
                        }
                    }
                }
                return false;
            }
    
        #endregion Public AutosarObject Methods
    
        #region Protected AutosarObject Methods
        
        #endregion Protected AutosarObject Methods
    
        #region Private/Internal AutosarObject Methods
    
        #endregion
    }
}
