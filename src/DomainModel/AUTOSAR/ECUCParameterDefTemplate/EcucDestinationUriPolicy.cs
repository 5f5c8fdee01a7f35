using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{                   
    #region Entity and EntityDescriptors of EcucDestinationUriPolicy

    #region Entity EcucDestinationUriPolicy

    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 214)]
    public class EcucDestinationUriPolicy : ARObject,IEcucDestinationUriPolicy
    {

        #region Constructors

        [GeneratedCode("AR", "")]
        public EcucDestinationUriPolicy(BaseElement owner)
          : base (owner)
        {
        }


        /// <summary>
        /// copy constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        protected EcucDestinationUriPolicy(EcucDestinationUriPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base (source, newOwner, copyProtocol)
        { }

        #endregion Constructors

        #region IEcucDestinationUriPolicy Members

        #region Implementation of Containers

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private EcucDestinationUriPolicy.ContainersDescriptor containersDescriptor;
        
        [GeneratedCode("AR", "")]
        public EcucDestinationUriPolicyDescriptors.IContainersDescriptor Containers
        {
            get
            {
                containersDescriptor = containersDescriptor ?? new EcucDestinationUriPolicy.ContainersDescriptor();

                if (!containersDescriptor.IsInitialized)
                {
                    containersDescriptor.Initialize(this, ContainersStatic, true, 0, 0xFF,false, null, null, null);
                }

                return containersDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContainersStatic
        {
            get
            {
                IListDescriptorStatic element = EcucDestinationUriPolicyStatic.Containers;
                if (element == null)
                {
                    element = new ListDescriptorStatic("Containers");
                    EcucDestinationUriPolicyStatic.Containers = element;
                }

                return element;
            }
        }

        #endregion

        #region Implementation of DestinationUriNestingContract

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<EcucDestinationUriNestingContractEnum> destinationUriNestingContractDescriptor;
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<EcucDestinationUriNestingContractEnum> DestinationUriNestingContract
        {
            get
            {
                destinationUriNestingContractDescriptor = destinationUriNestingContractDescriptor ?? new PrimitiveDescriptor<EcucDestinationUriNestingContractEnum>();
                if (!destinationUriNestingContractDescriptor.IsInitialized)
                {
                    destinationUriNestingContractDescriptor.Initialize(this, DestinationUriNestingContractStatic, true, false, null);
                }

                return destinationUriNestingContractDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DestinationUriNestingContractStatic
        {
            get
            {
                IPrimitiveDescriptorStatic element = EcucDestinationUriPolicyStatic.DestinationUriNestingContract;
                if (element == null)
                {
                    element = new PrimitiveDescriptorStatic("DestinationUriNestingContract");
                    EcucDestinationUriPolicyStatic.DestinationUriNestingContract = element;
                }

                return element;
            }
        }

        #endregion

        #region Implementation of Parameters

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private EcucDestinationUriPolicy.ParametersDescriptor parametersDescriptor;
        
        [GeneratedCode("AR", "")]
        public EcucDestinationUriPolicyDescriptors.IParametersDescriptor Parameters
        {
            get
            {
                parametersDescriptor = parametersDescriptor ?? new EcucDestinationUriPolicy.ParametersDescriptor();

                if (!parametersDescriptor.IsInitialized)
                {
                    parametersDescriptor.Initialize(this, ParametersStatic, true, 0, 0xFF,false, null, null, null);
                }

                return parametersDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ParametersStatic
        {
            get
            {
                IListDescriptorStatic element = EcucDestinationUriPolicyStatic.Parameters;
                if (element == null)
                {
                    element = new ListDescriptorStatic("Parameters");
                    EcucDestinationUriPolicyStatic.Parameters = element;
                }

                return element;
            }
        }

        #endregion

        #region Implementation of References

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private EcucDestinationUriPolicy.ReferencesDescriptor referencesDescriptor;
        
        [GeneratedCode("AR", "")]
        public EcucDestinationUriPolicyDescriptors.IReferencesDescriptor References
        {
            get
            {
                referencesDescriptor = referencesDescriptor ?? new EcucDestinationUriPolicy.ReferencesDescriptor();

                if (!referencesDescriptor.IsInitialized)
                {
                    referencesDescriptor.Initialize(this, ReferencesStatic, true, 0, 0xFF,false, null, null, null);
                }

                return referencesDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ReferencesStatic
        {
            get
            {
                IListDescriptorStatic element = EcucDestinationUriPolicyStatic.References;
                if (element == null)
                {
                    element = new ListDescriptorStatic("References");
                    EcucDestinationUriPolicyStatic.References = element;
                }

                return element;
            }
        }

        #endregion

        #endregion

        #region Overrides
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucDestinationUriPolicy(this, newOwner, copyProtocol);
        }

    #region ReadFromXml

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      
      XElement subNode; 
      
        #region Destination of Containers

        if((subNode = node.Element(node.Name.Namespace + "CONTAINERS")) != null)
        {
            ReferrablesDictionary split = ReferrablesDictionary.InitializeReferrable(Containers);
            Referrable referrable;
            int index = 0;
            int currentPos = 0;
            int pos;
            foreach ( XElement containerDefsNode in subNode.Elements() )
            {
                #region Read ChoiceContainerDef
                
                switch(containerDefsNode.Name.LocalName)
                {
                case "ECUC-CHOICE-CONTAINER-DEF":
                    referrable = (Referrable)split.TryGetByKey(containerDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucChoiceContainerDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Containers.AddNewEcucChoiceContainerDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(containerDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Containers.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Containers.TryMove((EcucChoiceContainerDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read EcucParamConfContainerDef
                
                case "ECUC-PARAM-CONF-CONTAINER-DEF":
                    referrable = (Referrable)split.TryGetByKey(containerDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucParamConfContainerDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Containers.AddNewEcucParamConfContainerDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(containerDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Containers.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Containers.TryMove((EcucParamConfContainerDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                }
            } // foreach
        } // if

        if (clearNonSplits)
        {
            XmlReaderHelper.DeleteUntouched(Containers);
        }
            
            #endregion
            
            #region Read Destination of DestinationUriNestingContract
            
            if((subNode = node.Element(node.Name.Namespace + "DESTINATION-URI-NESTING-CONTRACT")) != null)
            {      
                switch(subNode.Value)
                {
                    
                case "LEAF-OF-TARGET-CONTAINER":
                    DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.LEAF_OF_TARGET_CONTAINER);
                    break;
                    
                    
                case "TARGET-CONTAINER":
                    DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.TARGET_CONTAINER);
                    break;
                    
                    
                case "VERTEX-OF-TARGET-CONTAINER":
                    DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.VERTEX_OF_TARGET_CONTAINER);
                    break;

                    
                default:
                    break;                
                }
                
            }
            else
            {
                if (clearNonSplits)
                {
                    DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.NONE);
                }
            }
            
            #endregion
            
            #region Read Destination of Parameters
            
            if((subNode = node.Element(node.Name.Namespace + "PARAMETERS")) != null)
        {
            ReferrablesDictionary split = ReferrablesDictionary.InitializeReferrable(Parameters);
            Referrable referrable;
            int index = 0;
            int currentPos = 0;
            int pos;
            foreach ( XElement parameterDefNode in subNode.Elements() )
            {
                #region Read AddInfoParamDef
                
                switch(parameterDefNode.Name.LocalName)
                {
                case "ECUC-ADD-INFO-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucAddInfoParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucAddInfoParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucAddInfoParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read BooleanParamDef
                
                case "ECUC-BOOLEAN-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucBooleanParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucBooleanParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucBooleanParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read EnumerationParamDef
                
                case "ECUC-ENUMERATION-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucEnumerationParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucEnumerationParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucEnumerationParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read FloatParamDef
                
                case "ECUC-FLOAT-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucFloatParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucFloatParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucFloatParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read FunctionNameDef
                
                case "ECUC-FUNCTION-NAME-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucFunctionNameDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucFunctionNameDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucFunctionNameDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read IntegerParamDef
                
                case "ECUC-INTEGER-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucIntegerParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucIntegerParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucIntegerParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read LinkerSymbolDef
                
                case "ECUC-LINKER-SYMBOL-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucLinkerSymbolDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucLinkerSymbolDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucLinkerSymbolDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read MultilineStringParamDef
                
                case "ECUC-MULTILINE-STRING-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucMultilineStringParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucMultilineStringParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucMultilineStringParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read StringParamDef
                
                case "ECUC-STRING-PARAM-DEF":
                    referrable = (Referrable)split.TryGetByKey(parameterDefNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucStringParamDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)Parameters.AddNewEcucStringParamDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(parameterDefNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!Parameters.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && Parameters.TryMove((EcucStringParamDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                }
            } // foreach
        } // if

        if (clearNonSplits)
        {
            XmlReaderHelper.DeleteUntouched(Parameters);
        }
            
            #endregion
            
            #region Read Destination of References
            
            if((subNode = node.Element(node.Name.Namespace + "REFERENCES")) != null)
        {
            ReferrablesDictionary split = ReferrablesDictionary.InitializeReferrable(References);
            Referrable referrable;
            int index = 0;
            int currentPos = 0;
            int pos;
            foreach ( XElement abstractReferenceDefsNode in subNode.Elements() )
            {
                #region Read ChoiceReferenceDef
                
                switch(abstractReferenceDefsNode.Name.LocalName)
                {
                case "ECUC-CHOICE-REFERENCE-DEF":
                    referrable = (Referrable)split.TryGetByKey(abstractReferenceDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucChoiceReferenceDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)References.AddNewEcucChoiceReferenceDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(abstractReferenceDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!References.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && References.TryMove((EcucChoiceReferenceDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read ForeignReferenceDef
                
                case "ECUC-FOREIGN-REFERENCE-DEF":
                    referrable = (Referrable)split.TryGetByKey(abstractReferenceDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucForeignReferenceDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)References.AddNewEcucForeignReferenceDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(abstractReferenceDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!References.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && References.TryMove((EcucForeignReferenceDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read InstanceReferenceDef
                
                case "ECUC-INSTANCE-REFERENCE-DEF":
                    referrable = (Referrable)split.TryGetByKey(abstractReferenceDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucInstanceReferenceDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)References.AddNewEcucInstanceReferenceDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(abstractReferenceDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!References.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && References.TryMove((EcucInstanceReferenceDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read ReferenceDef
                
                case "ECUC-REFERENCE-DEF":
                    referrable = (Referrable)split.TryGetByKey(abstractReferenceDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucReferenceDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)References.AddNewEcucReferenceDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(abstractReferenceDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!References.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && References.TryMove((EcucReferenceDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                
                #region Read UriReferenceDef
                
                case "ECUC-URI-REFERENCE-DEF":
                    referrable = (Referrable)split.TryGetByKey(abstractReferenceDefsNode.Element(node.Name.Namespace + "SHORT-NAME").Value, ref index);
                    if (referrable != null && referrable is EcucUriReferenceDef == false)
                    {
                        // object with different subtype has been created for non split reading
                        split.RemoveReferrable(referrable);
                        referrable.Delete();
                        referrable = null;
                    }
                            
                    if (referrable == null)
                    {
                      referrable = (Referrable)References.AddNewEcucUriReferenceDef(false);
                      ((IIdentifiable)referrable).Uuid.Set(null);
                      split.AddReferrable(referrable);
                    }
                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(abstractReferenceDefsNode, ref atElement, protocol, true);
                    
                    // order list if not sorted by default
                    if (!References.IsDefaultSorting)
                    {
                        pos = currentPos;
                        if (pos != index && References.TryMove((EcucUriReferenceDef)referrable, pos))
                        {
                          split.Move(index, pos);
                        }
                    }
                    currentPos++;
                    break;
                    
                #endregion
                }
            } // foreach
        } // if

        if (clearNonSplits)
        {
            XmlReaderHelper.DeleteUntouched(References);
        }      
            #endregion
            
        }

        #endregion
        
        
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      // call base class
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      
      #region Write Destination of Containers

        if (Containers.Count > 0 & writeNonSplits)
        {     
            writer.WriteStartElement("CONTAINERS");
            foreach(IEcucContainerDef currentElement in Containers)
            {
                if (currentElement.GetType() == typeof(EcucChoiceContainerDef))
        {
          writer.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucParamConfContainerDef))
        {
          writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
        }          
                
        
                currentElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                
                // close tag of object
                writer.WriteEndElement();
            } // foreach
            writer.WriteEndElement();
        }    
            #endregion
            
            #region Write Destination of DestinationUriNestingContract
            
            if (writeNonSplits) 
            {  
            switch (DestinationUriNestingContract.Value)
            {
            case EcucDestinationUriNestingContractEnum.LEAF_OF_TARGET_CONTAINER:
                writer.WriteElementString("DESTINATION-URI-NESTING-CONTRACT", "LEAF-OF-TARGET-CONTAINER");
                break;
            case EcucDestinationUriNestingContractEnum.TARGET_CONTAINER:
                writer.WriteElementString("DESTINATION-URI-NESTING-CONTRACT", "TARGET-CONTAINER");
                break;
            case EcucDestinationUriNestingContractEnum.VERTEX_OF_TARGET_CONTAINER:
                writer.WriteElementString("DESTINATION-URI-NESTING-CONTRACT", "VERTEX-OF-TARGET-CONTAINER");
                break;
                
            }
        }
            
            #endregion
            
            #region Write Destination of Parameters
            
            if (Parameters.Count > 0 & writeNonSplits)
        {     
            writer.WriteStartElement("PARAMETERS");
            foreach(IEcucParameterDef currentElement in Parameters)
            {
                if (currentElement.GetType() == typeof(EcucAddInfoParamDef))
        {
          writer.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucBooleanParamDef))
        {
          writer.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucEnumerationParamDef))
        {
          writer.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucFloatParamDef))
        {
          writer.WriteStartElement("ECUC-FLOAT-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucFunctionNameDef))
        {
          writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucIntegerParamDef))
        {
          writer.WriteStartElement("ECUC-INTEGER-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucLinkerSymbolDef))
        {
          writer.WriteStartElement("ECUC-LINKER-SYMBOL-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucMultilineStringParamDef))
        {
          writer.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucStringParamDef))
        {
          writer.WriteStartElement("ECUC-STRING-PARAM-DEF");
        }          
                
        
                currentElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                
                // close tag of object
                writer.WriteEndElement();
            } // foreach
            writer.WriteEndElement();
        }    
            #endregion
            
            #region Write Destination of References
            
            if (References.Count > 0 & writeNonSplits)
        {     
            writer.WriteStartElement("REFERENCES");
            foreach(IEcucAbstractReferenceDef currentElement in References)
            {
                if (currentElement.GetType() == typeof(EcucChoiceReferenceDef))
        {
          writer.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucForeignReferenceDef))
        {
          writer.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucInstanceReferenceDef))
        {
          writer.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucReferenceDef))
        {
          writer.WriteStartElement("ECUC-REFERENCE-DEF");
        }          
            
                else if (currentElement.GetType() == typeof(EcucUriReferenceDef))
        {
          writer.WriteStartElement("ECUC-URI-REFERENCE-DEF");
        }          
                
        
                currentElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                
                // close tag of object
                writer.WriteEndElement();
            } // foreach
            writer.WriteEndElement();
        }    
            #endregion
        }
                   
        #endregion

        #region NonSplittable stuff

    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      
      #region Delete Destination of Containers

    if(!splitKeyList.Contains(Containers))
    {
      Containers.Clear();
    }
        #endregion
        
        #region Delete Destination of DestinationUriNestingContract

    if(!splitKeyList.Contains(DestinationUriNestingContract))
    {
      DestinationUriNestingContract.Set(EcucDestinationUriNestingContractEnum.NONE);
    }
        #endregion
        
        #region Delete Destination of Parameters

    if(!splitKeyList.Contains(Parameters))
    {
      Parameters.Clear();
    }
        #endregion
        
        #region Delete Destination of References

    if(!splitKeyList.Contains(References))
    {
      References.Clear();
    }
        #endregion
        
    }

    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList)) 
      {
        return true;
      }
      
      if((!splitKeyList.Contains("CONTAINERS") && (node.Element(node.Name.Namespace + "CONTAINERS") != null && !node.Element(node.Name.Namespace + "CONTAINERS").IsEmpty))
          || (!splitKeyList.Contains("DESTINATION-URI-NESTING-CONTRACT") && (node.Element(node.Name.Namespace + "DESTINATION-URI-NESTING-CONTRACT") != null))
          || (!splitKeyList.Contains("PARAMETERS") && (node.Element(node.Name.Namespace + "PARAMETERS") != null && !node.Element(node.Name.Namespace + "PARAMETERS").IsEmpty))
          || (!splitKeyList.Contains("REFERENCES") && (node.Element(node.Name.Namespace + "REFERENCES") != null && !node.Element(node.Name.Namespace + "REFERENCES").IsEmpty)))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Checks whether non splittables are still available.
    /// </summary>
    /// <param name="splitKeyList">Contains the non-splittables that have to be checked.</param>
    /// <returns>True, if non-splittables are still available.</returns>        
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      
      if((!splitKeyList.Contains(Containers) && Containers.Any())
          || (!splitKeyList.Contains(DestinationUriNestingContract) && DestinationUriNestingContract.Value != EcucDestinationUriNestingContractEnum.NONE)
          || (!splitKeyList.Contains(Parameters) && Parameters.Any())
          || (!splitKeyList.Contains(References) && References.Any()))
      {
        return true;
      }
      return false;
    }
    
    #endregion NonSplittable stuff

    #endregion

    #region EcucDestinationUriPolicy Descriptors

        #region ContainersDescriptor

      [DataContract]
      [GeneratedCode("AR", "")]
      internal class ContainersDescriptor : ListDescriptor<IEcucContainerDef, EcucContainerDef>, EcucDestinationUriPolicyDescriptors.IContainersDescriptor
      {
        [GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
          get
          {
            yield return new CreationDelegate(typeof(IEcucChoiceContainerDef), () => AddNewEcucChoiceContainerDef(), () => CheckAddNewEcucChoiceContainerDef());
            yield return new CreationDelegate(typeof(IEcucParamConfContainerDef), () => AddNewEcucParamConfContainerDef(), () => CheckAddNewEcucParamConfContainerDef());
          }
        }

        #region Creation of EcucChoiceContainerDef

        [GeneratedCode("AR", "")]
        public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucChoiceContainerDef, IEcucChoiceContainerDef>(() => new EcucChoiceContainerDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucChoiceContainerDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucParamConfContainerDef

        [GeneratedCode("AR", "")]
        public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucParamConfContainerDef, IEcucParamConfContainerDef>(() => new EcucParamConfContainerDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucParamConfContainerDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion
      }

        #endregion
        #region ParametersDescriptor

      [DataContract]
      [GeneratedCode("AR", "")]
      internal class ParametersDescriptor : ListDescriptor<IEcucParameterDef, EcucParameterDef>, EcucDestinationUriPolicyDescriptors.IParametersDescriptor
      {
        [GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
          get
          {
            yield return new CreationDelegate(typeof(IEcucAddInfoParamDef), () => AddNewEcucAddInfoParamDef(), () => CheckAddNewEcucAddInfoParamDef());
            yield return new CreationDelegate(typeof(IEcucBooleanParamDef), () => AddNewEcucBooleanParamDef(), () => CheckAddNewEcucBooleanParamDef());
            yield return new CreationDelegate(typeof(IEcucEnumerationParamDef), () => AddNewEcucEnumerationParamDef(), () => CheckAddNewEcucEnumerationParamDef());
            yield return new CreationDelegate(typeof(IEcucFloatParamDef), () => AddNewEcucFloatParamDef(), () => CheckAddNewEcucFloatParamDef());
            yield return new CreationDelegate(typeof(IEcucFunctionNameDef), () => AddNewEcucFunctionNameDef(), () => CheckAddNewEcucFunctionNameDef());
            yield return new CreationDelegate(typeof(IEcucIntegerParamDef), () => AddNewEcucIntegerParamDef(), () => CheckAddNewEcucIntegerParamDef());
            yield return new CreationDelegate(typeof(IEcucLinkerSymbolDef), () => AddNewEcucLinkerSymbolDef(), () => CheckAddNewEcucLinkerSymbolDef());
            yield return new CreationDelegate(typeof(IEcucMultilineStringParamDef), () => AddNewEcucMultilineStringParamDef(), () => CheckAddNewEcucMultilineStringParamDef());
            yield return new CreationDelegate(typeof(IEcucStringParamDef), () => AddNewEcucStringParamDef(), () => CheckAddNewEcucStringParamDef());
          }
        }

        #region Creation of EcucAddInfoParamDef

        [GeneratedCode("AR", "")]
        public IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucAddInfoParamDef(out IEcucAddInfoParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucAddInfoParamDef(out IEcucAddInfoParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucAddInfoParamDef, IEcucAddInfoParamDef>(() => new EcucAddInfoParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucAddInfoParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucBooleanParamDef

        [GeneratedCode("AR", "")]
        public IEcucBooleanParamDef AddNewEcucBooleanParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucBooleanParamDef(out IEcucBooleanParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucBooleanParamDef(out IEcucBooleanParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucBooleanParamDef, IEcucBooleanParamDef>(() => new EcucBooleanParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucBooleanParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucEnumerationParamDef

        [GeneratedCode("AR", "")]
        public IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucEnumerationParamDef(out IEcucEnumerationParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucEnumerationParamDef(out IEcucEnumerationParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucEnumerationParamDef, IEcucEnumerationParamDef>(() => new EcucEnumerationParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucEnumerationParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucFloatParamDef

        [GeneratedCode("AR", "")]
        public IEcucFloatParamDef AddNewEcucFloatParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucFloatParamDef(out IEcucFloatParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucFloatParamDef(out IEcucFloatParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucFloatParamDef, IEcucFloatParamDef>(() => new EcucFloatParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucFloatParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucFunctionNameDef

        [GeneratedCode("AR", "")]
        public IEcucFunctionNameDef AddNewEcucFunctionNameDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucFunctionNameDef(out IEcucFunctionNameDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucFunctionNameDef(out IEcucFunctionNameDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucFunctionNameDef, IEcucFunctionNameDef>(() => new EcucFunctionNameDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucFunctionNameDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucIntegerParamDef

        [GeneratedCode("AR", "")]
        public IEcucIntegerParamDef AddNewEcucIntegerParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucIntegerParamDef(out IEcucIntegerParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucIntegerParamDef(out IEcucIntegerParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucIntegerParamDef, IEcucIntegerParamDef>(() => new EcucIntegerParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucIntegerParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucLinkerSymbolDef

        [GeneratedCode("AR", "")]
        public IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucLinkerSymbolDef(out IEcucLinkerSymbolDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucLinkerSymbolDef(out IEcucLinkerSymbolDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucLinkerSymbolDef, IEcucLinkerSymbolDef>(() => new EcucLinkerSymbolDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucLinkerSymbolDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucMultilineStringParamDef

        [GeneratedCode("AR", "")]
        public IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucMultilineStringParamDef(out IEcucMultilineStringParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucMultilineStringParamDef(out IEcucMultilineStringParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucMultilineStringParamDef, IEcucMultilineStringParamDef>(() => new EcucMultilineStringParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucMultilineStringParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucStringParamDef

        [GeneratedCode("AR", "")]
        public IEcucStringParamDef AddNewEcucStringParamDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucStringParamDef(out IEcucStringParamDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucStringParamDef(out IEcucStringParamDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucStringParamDef, IEcucStringParamDef>(() => new EcucStringParamDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucStringParamDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion
      }

        #endregion
        #region ReferencesDescriptor

      [DataContract]
      [GeneratedCode("AR", "")]
      internal class ReferencesDescriptor : ListDescriptor<IEcucAbstractReferenceDef, EcucAbstractReferenceDef>, EcucDestinationUriPolicyDescriptors.IReferencesDescriptor
      {
        [GeneratedCode("AR", "")]
        public override IEnumerable<ICreationDelegate> CreateableTypes
        {
          get
          {
            yield return new CreationDelegate(typeof(IEcucChoiceReferenceDef), () => AddNewEcucChoiceReferenceDef(), () => CheckAddNewEcucChoiceReferenceDef());
            yield return new CreationDelegate(typeof(IEcucForeignReferenceDef), () => AddNewEcucForeignReferenceDef(), () => CheckAddNewEcucForeignReferenceDef());
            yield return new CreationDelegate(typeof(IEcucInstanceReferenceDef), () => AddNewEcucInstanceReferenceDef(), () => CheckAddNewEcucInstanceReferenceDef());
            yield return new CreationDelegate(typeof(IEcucReferenceDef), () => AddNewEcucReferenceDef(), () => CheckAddNewEcucReferenceDef());
            yield return new CreationDelegate(typeof(IEcucUriReferenceDef), () => AddNewEcucUriReferenceDef(), () => CheckAddNewEcucUriReferenceDef());
          }
        }

        #region Creation of EcucChoiceReferenceDef

        [GeneratedCode("AR", "")]
        public IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucChoiceReferenceDef(out IEcucChoiceReferenceDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucChoiceReferenceDef(out IEcucChoiceReferenceDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucChoiceReferenceDef, IEcucChoiceReferenceDef>(() => new EcucChoiceReferenceDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucChoiceReferenceDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucForeignReferenceDef

        [GeneratedCode("AR", "")]
        public IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucForeignReferenceDef(out IEcucForeignReferenceDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucForeignReferenceDef(out IEcucForeignReferenceDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucForeignReferenceDef, IEcucForeignReferenceDef>(() => new EcucForeignReferenceDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucForeignReferenceDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucInstanceReferenceDef

        [GeneratedCode("AR", "")]
        public IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucInstanceReferenceDef(out IEcucInstanceReferenceDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucInstanceReferenceDef(out IEcucInstanceReferenceDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucInstanceReferenceDef, IEcucInstanceReferenceDef>(() => new EcucInstanceReferenceDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucInstanceReferenceDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucReferenceDef

        [GeneratedCode("AR", "")]
        public IEcucReferenceDef AddNewEcucReferenceDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucReferenceDef(out IEcucReferenceDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucReferenceDef(out IEcucReferenceDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucReferenceDef, IEcucReferenceDef>(() => new EcucReferenceDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucReferenceDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion

        #region Creation of EcucUriReferenceDef

        [GeneratedCode("AR", "")]
        public IEcucUriReferenceDef AddNewEcucUriReferenceDef(bool configure = false)
        {
            BaseElement.EvaluateResultForException(TryAddNewEcucUriReferenceDef(out IEcucUriReferenceDef result, configure));
            return result;
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult TryAddNewEcucUriReferenceDef(out IEcucUriReferenceDef value, bool configure = false)
        {
            return TryAddNewGeneric<EcucUriReferenceDef, IEcucUriReferenceDef>(() => new EcucUriReferenceDef((EcucDestinationUriPolicy)Owner), null, out value, configure);
        }

        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckAddNewEcucUriReferenceDef()
        {
            return CheckAddNewGeneric(null);
        }

        #endregion
      }

        #endregion

    #endregion
    }
    #endregion
}
