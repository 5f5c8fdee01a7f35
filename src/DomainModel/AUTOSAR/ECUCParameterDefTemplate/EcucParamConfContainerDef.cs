namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using System.Runtime.Serialization; //generated
    using System.CodeDom.Compiler; //generated 


    //-generated--------------------------------------------------
    [DataContract(IsReference = true)]
    [EntityFoundation.FoundationAttributes.ContextID(EntityFoundation.FoundationAttributes.Context.SoftwareModels, 1000, 148)]
    public class EcucParamConfContainerDef : EcucContainerDef, IEcucParamConfContainerDef
    {
        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public EcucParamConfContainerDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        static string DefaultName { get { return "EcucParamConfContainerDef"; } }

        //-generated--------------------------------------------------
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private ParametersDescriptor parametersDescriptor;

        //-generated--------------------------------------------------
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private ReferencesDescriptor referencesDescriptor;

        //-generated--------------------------------------------------
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private SubContainersDescriptor subContainersDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public EcucParamConfContainerDef(string name, BaseElement owner)
            : base(name, owner)
        {
#line hidden
#line default
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        protected EcucParamConfContainerDef(EcucParamConfContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
#line hidden
#line default
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public EcucParamConfContainerDefDescriptors.IParametersDescriptor Parameters
        {
            get
            {
                parametersDescriptor = parametersDescriptor ?? new ParametersDescriptor();
                if (!parametersDescriptor.IsInitialized)
                {
                    parametersDescriptor.Initialize(this, ParametersStatic, true);
                }
                return parametersDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ParametersStatic
        {
            get
            {
                IListDescriptorStatic result = EcucParamConfContainerDefStatic.Parameters;
                if (result == null)
                {
                    result = new ListDescriptorStatic("Parameters");
                    EcucParamConfContainerDefStatic.Parameters = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public EcucParamConfContainerDefDescriptors.IReferencesDescriptor References
        {
            get
            {
                referencesDescriptor = referencesDescriptor ?? new ReferencesDescriptor();
                if (!referencesDescriptor.IsInitialized)
                {
                    referencesDescriptor.Initialize(this, ReferencesStatic, true);
                }
                return referencesDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ReferencesStatic
        {
            get
            {
                IListDescriptorStatic result = EcucParamConfContainerDefStatic.References;
                if (result == null)
                {
                    result = new ListDescriptorStatic("References");
                    EcucParamConfContainerDefStatic.References = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public EcucParamConfContainerDefDescriptors.ISubContainersDescriptor SubContainers
        {
            get
            {
                subContainersDescriptor = subContainersDescriptor ?? new SubContainersDescriptor();
                if (!subContainersDescriptor.IsInitialized)
                {
                    subContainersDescriptor.Initialize(this, SubContainersStatic, true);
                }
                return subContainersDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SubContainersStatic
        {
            get
            {
                IListDescriptorStatic result = EcucParamConfContainerDefStatic.SubContainers;
                if (result == null)
                {
                    result = new ListDescriptorStatic("SubContainers");
                    EcucParamConfContainerDefStatic.SubContainers = result;
                }
                return result;
            }
        }


        //-generated--------------------------------------------------
        public override System.Collections.Generic.IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (var item in base.GetSplittables())
            {
                yield return item;
            }
            foreach (var item in Parameters)
            {
                yield return item;
            }
            foreach (var item in References)
            {
                yield return item;
            }
            foreach (var item in SubContainers)
            {
                yield return item;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AR", "")]
        override public BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucParamConfContainerDef(this, newOwner, copyProtocol);
        }

        //-generated--------------------------------------------------
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits); //generated
            {
                //child element PARAMETERS
                System.Xml.Linq.XElement childNode;  //generated
                if ((childNode = node.Element(node.Name.Namespace + "PARAMETERS")) != null)
                {
                    //we need to read all these split carrier first because other read methods may require their existence
                    ReferrablesDictionary splittableDic = ReferrablesDictionary.InitializeSplittable(Parameters);
                    int tmpSplitIndex = 0; //generated
                    int tmpIndex = 0; //generated
                    foreach (System.Xml.Linq.XElement childnode in childNode.Elements())
                    {
                        switch (childnode.Name.LocalName)
                        {
                            case "ECUC-ADD-INFO-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucAddInfoParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucAddInfoParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucAddInfoParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucAddInfoParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-BOOLEAN-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucBooleanParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucBooleanParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucBooleanParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucBooleanParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-ENUMERATION-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucEnumerationParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucEnumerationParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucEnumerationParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucEnumerationParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-FLOAT-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucFloatParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucFloatParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucFloatParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucFloatParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-FUNCTION-NAME-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucFunctionNameDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucFunctionNameDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucFunctionNameDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucFunctionNameDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-INTEGER-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucIntegerParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucIntegerParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucIntegerParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucIntegerParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-LINKER-SYMBOL-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucLinkerSymbolDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucLinkerSymbolDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucLinkerSymbolDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucLinkerSymbolDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-MULTILINE-STRING-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucMultilineStringParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucMultilineStringParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucMultilineStringParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucMultilineStringParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-STRING-PARAM-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucStringParamDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucStringParamDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = Parameters.AddNewEcucStringParamDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!Parameters.IsDefaultSorting && tmpIndex != tmpSplitIndex && Parameters.TryMove((EcucStringParamDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Parameters); //generated
            }
            {
                //child element REFERENCES
                System.Xml.Linq.XElement childNode;  //generated
                if ((childNode = node.Element(node.Name.Namespace + "REFERENCES")) != null)
                {
                    //we need to read all these split carrier first because other read methods may require their existence
                    ReferrablesDictionary splittableDic = ReferrablesDictionary.InitializeSplittable(References);
                    int tmpSplitIndex = 0; //generated
                    int tmpIndex = 0; //generated
                    foreach (System.Xml.Linq.XElement childnode in childNode.Elements())
                    {
                        switch (childnode.Name.LocalName)
                        {
                            case "ECUC-CHOICE-REFERENCE-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucChoiceReferenceDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucChoiceReferenceDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = References.AddNewEcucChoiceReferenceDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!References.IsDefaultSorting && tmpIndex != tmpSplitIndex && References.TryMove((EcucChoiceReferenceDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-FOREIGN-REFERENCE-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucForeignReferenceDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucForeignReferenceDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = References.AddNewEcucForeignReferenceDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!References.IsDefaultSorting && tmpIndex != tmpSplitIndex && References.TryMove((EcucForeignReferenceDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-INSTANCE-REFERENCE-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucInstanceReferenceDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucInstanceReferenceDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = References.AddNewEcucInstanceReferenceDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!References.IsDefaultSorting && tmpIndex != tmpSplitIndex && References.TryMove((EcucInstanceReferenceDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-REFERENCE-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucReferenceDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucReferenceDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = References.AddNewEcucReferenceDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!References.IsDefaultSorting && tmpIndex != tmpSplitIndex && References.TryMove((EcucReferenceDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-URI-REFERENCE-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucUriReferenceDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucUriReferenceDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = References.AddNewEcucUriReferenceDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!References.IsDefaultSorting && tmpIndex != tmpSplitIndex && References.TryMove((EcucUriReferenceDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(References); //generated
            }
            {
                //child element SUB-CONTAINERS
                System.Xml.Linq.XElement childNode;  //generated
                if ((childNode = node.Element(node.Name.Namespace + "SUB-CONTAINERS")) != null)
                {
                    //we need to read all these split carrier first because other read methods may require their existence
                    ReferrablesDictionary splittableDic = ReferrablesDictionary.InitializeSplittable(SubContainers);
                    int tmpSplitIndex = 0; //generated
                    int tmpIndex = 0; //generated
                    foreach (System.Xml.Linq.XElement childnode in childNode.Elements())
                    {
                        switch (childnode.Name.LocalName)
                        {
                            case "ECUC-CHOICE-CONTAINER-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(EcucChoiceContainerDef.ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucChoiceContainerDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = SubContainers.AddNewEcucChoiceContainerDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!SubContainers.IsDefaultSorting && tmpIndex != tmpSplitIndex && SubContainers.TryMove((EcucChoiceContainerDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            case "ECUC-PARAM-CONF-CONTAINER-DEF":
                                {
                                    ISplitCarrier result = (ISplitCarrier)splittableDic.TryGetByKey(ParseSplitKey(this, childnode), ref tmpSplitIndex);
                                    if (result != null && !(result is EcucParamConfContainerDef))
                                    {
                                        splittableDic.RemoveSplittable(result);
                                        result.Delete();
                                        result = null;
                                    }
                                    if (result == null)
                                    {
                                        result = SubContainers.AddNewEcucParamConfContainerDef(false);
                                        ((IIdentifiable)result).Uuid.Set(null);
                                        splittableDic.AddSplittable(result);
                                    }
                                    (result as ARObject).TouchedByXmlRead = true; //generated
                                    (result as ARObject).ReadFromXml(childnode, ref atElement, protocol);
                                    if (!SubContainers.IsDefaultSorting && tmpIndex != tmpSplitIndex && SubContainers.TryMove((EcucParamConfContainerDef)result, tmpIndex))
                                    {
                                        splittableDic.Move(tmpSplitIndex, tmpIndex); //generated
                                    }
                                    ++tmpIndex; //generated
                                    break; //generated
                                }
                            default:
                                break;
                        }
                    }
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(SubContainers); //generated
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Parameters.Count > 0)
            {
                if (!IsSplitable || (autosarProjectFile == null) || Parameters.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("PARAMETERS");
                    foreach (var item in Parameters)
                    {
                        if (item.GetType() == typeof(EcucAddInfoParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-ADD-INFO-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucBooleanParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-BOOLEAN-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucEnumerationParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-ENUMERATION-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucFloatParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-FLOAT-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucFunctionNameDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-FUNCTION-NAME-DEF");
                        }
                        else if (item.GetType() == typeof(EcucIntegerParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-INTEGER-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucLinkerSymbolDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-LINKER-SYMBOL-DEF");
                        }
                        else if (item.GetType() == typeof(EcucMultilineStringParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-MULTILINE-STRING-PARAM-DEF");
                        }
                        else if (item.GetType() == typeof(EcucStringParamDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-STRING-PARAM-DEF");
                        }
                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            if (References.Count > 0)
            {
                if (!IsSplitable || (autosarProjectFile == null) || References.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("REFERENCES");
                    foreach (var item in References)
                    {
                        if (item.GetType() == typeof(EcucChoiceReferenceDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-CHOICE-REFERENCE-DEF");
                        }
                        else if (item.GetType() == typeof(EcucForeignReferenceDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-FOREIGN-REFERENCE-DEF");
                        }
                        else if (item.GetType() == typeof(EcucInstanceReferenceDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-INSTANCE-REFERENCE-DEF");
                        }
                        else if (item.GetType() == typeof(EcucReferenceDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-REFERENCE-DEF");
                        }
                        else if (item.GetType() == typeof(EcucUriReferenceDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-URI-REFERENCE-DEF");
                        }
                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            if (SubContainers.Count > 0)
            {
                if (!IsSplitable || (autosarProjectFile == null) || SubContainers.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("SUB-CONTAINERS");
                    foreach (var item in SubContainers)
                    {
                        if (item.GetType() == typeof(EcucChoiceContainerDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-CHOICE-CONTAINER-DEF");
                        }
                        else if (item.GetType() == typeof(EcucParamConfContainerDef))
                        {
                            if (IsSplitable && (autosarProjectFile != null) && !((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                            writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
                        }
                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
        }
        //-generated--------------------------------------------------
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item); //generated
            if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                if ((descriptor == Parameters) || (descriptor == References) || (descriptor == SubContainers)) //generated
                {
                    InternalFireStructureChangedToAutosarProjectFiles(); //generated
                }
            }
        }


        //-generated--------------------------------------------------
        [DataMember(Order = int.MaxValue - 3, EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic result = EcucParamConfContainerDefStatic.AutosarProjectFileRefs;
                if (result == null)
                {
                    result = new ListDescriptorStatic("AutosarProjectFileRefs");
                    EcucParamConfContainerDefStatic.AutosarProjectFileRefs = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [DataMember(Order = int.MaxValue - 3, EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucParamConfContainerDefStatic.ActiveSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    EcucParamConfContainerDefStatic.ActiveSplitCarrierRef = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [DataMember(Order = int.MaxValue - 3, EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucParamConfContainerDefStatic.MainSplitCarrierRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    EcucParamConfContainerDefStatic.MainSplitCarrierRef = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [EntityFoundation.FoundationAttributes.TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result = EcucParamConfContainerDefStatic.ReadableSplitKey;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    EcucParamConfContainerDefStatic.ReadableSplitKey = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [EntityFoundation.FoundationAttributes.TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, delegate () { return HasUniqueAutosarProjectFile(); }, false);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }
                return result;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var project in GetAutosarProjectFileRefs())
            {
                project.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null)
            {
                if (IsSplitable)
                {
                    Splittables.StoreForMove(this);
                }
            }
            return base.TrySetOwner(value);
        }

        //-generated--------------------------------------------------
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        //-generated--------------------------------------------------
        public override bool IsSplitable
        {
            get
            {
                if (Owner != null)
                {
                    if (Owner is IEcucChoiceContainerDef || Owner is IEcucParamConfContainerDef || Owner is IEcucModuleDef)
                    {
                        return Owner.IsSplitable;
                    }
                }
                return false;
            }
        }

        //-generated--------------------------------------------------
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        //-generated--------------------------------------------------
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            var splitKeyNode = node.Element(node.Name.Namespace + "SHORT-NAME");
            return splitKeyNode?.Value;
        }

        //-generated--------------------------------------------------
        public override string SplitKey()
        {
            return ShortName.Value;
        }

        //-generated--------------------------------------------------
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var item in base.SplittableListDescriptors)
                {
                    yield return item;
                }
                yield return Parameters;
                yield return References;
                yield return SubContainers;
            }
        }

        //-manual&generated-------------------------------------------
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class ParametersDescriptor : ListDescriptor<IEcucParameterDef, EcucParameterDef>, EcucParamConfContainerDefDescriptors.IParametersDescriptor
        {
            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            override public IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEcucAddInfoParamDef), delegate () { return AddNewEcucAddInfoParamDef(); }, delegate () { return CheckAddNewEcucAddInfoParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucBooleanParamDef), delegate () { return AddNewEcucBooleanParamDef(); }, delegate () { return CheckAddNewEcucBooleanParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucEnumerationParamDef), delegate () { return AddNewEcucEnumerationParamDef(); }, delegate () { return CheckAddNewEcucEnumerationParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucFloatParamDef), delegate () { return AddNewEcucFloatParamDef(); }, delegate () { return CheckAddNewEcucFloatParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucFunctionNameDef), delegate () { return AddNewEcucFunctionNameDef(); }, delegate () { return CheckAddNewEcucFunctionNameDef(); });
                    yield return new CreationDelegate(typeof(IEcucIntegerParamDef), delegate () { return AddNewEcucIntegerParamDef(); }, delegate () { return CheckAddNewEcucIntegerParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucLinkerSymbolDef), delegate () { return AddNewEcucLinkerSymbolDef(); }, delegate () { return CheckAddNewEcucLinkerSymbolDef(); });
                    yield return new CreationDelegate(typeof(IEcucMultilineStringParamDef), delegate () { return AddNewEcucMultilineStringParamDef(); }, delegate () { return CheckAddNewEcucMultilineStringParamDef(); });
                    yield return new CreationDelegate(typeof(IEcucStringParamDef), delegate () { return AddNewEcucStringParamDef(); }, delegate () { return CheckAddNewEcucStringParamDef(); });
                }
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucAddInfoParamDef AddNewEcucAddInfoParamDef(bool configure = false)
            {
                IEcucAddInfoParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucAddInfoParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucAddInfoParamDef(out IEcucAddInfoParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucAddInfoParamDef, IEcucAddInfoParamDef>(delegate () { return new EcucAddInfoParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucAddInfoParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucBooleanParamDef AddNewEcucBooleanParamDef(bool configure = false)
            {
                IEcucBooleanParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucBooleanParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucBooleanParamDef(out IEcucBooleanParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucBooleanParamDef, IEcucBooleanParamDef>(delegate () { return new EcucBooleanParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucBooleanParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucEnumerationParamDef AddNewEcucEnumerationParamDef(bool configure = false)
            {
                IEcucEnumerationParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucEnumerationParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucEnumerationParamDef(out IEcucEnumerationParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucEnumerationParamDef, IEcucEnumerationParamDef>(delegate () { return new EcucEnumerationParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucEnumerationParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucFloatParamDef AddNewEcucFloatParamDef(bool configure = false)
            {
                IEcucFloatParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucFloatParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucFloatParamDef(out IEcucFloatParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucFloatParamDef, IEcucFloatParamDef>(delegate () { return new EcucFloatParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucFloatParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucFunctionNameDef AddNewEcucFunctionNameDef(bool configure = false)
            {
                IEcucFunctionNameDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucFunctionNameDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucFunctionNameDef(out IEcucFunctionNameDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucFunctionNameDef, IEcucFunctionNameDef>(delegate () { return new EcucFunctionNameDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucFunctionNameDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucIntegerParamDef AddNewEcucIntegerParamDef(bool configure = false)
            {
                IEcucIntegerParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucIntegerParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucIntegerParamDef(out IEcucIntegerParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucIntegerParamDef, IEcucIntegerParamDef>(delegate () { return new EcucIntegerParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucIntegerParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucLinkerSymbolDef AddNewEcucLinkerSymbolDef(bool configure = false)
            {
                IEcucLinkerSymbolDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucLinkerSymbolDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucLinkerSymbolDef(out IEcucLinkerSymbolDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucLinkerSymbolDef, IEcucLinkerSymbolDef>(delegate () { return new EcucLinkerSymbolDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucLinkerSymbolDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucMultilineStringParamDef AddNewEcucMultilineStringParamDef(bool configure = false)
            {
                IEcucMultilineStringParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucMultilineStringParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucMultilineStringParamDef(out IEcucMultilineStringParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucMultilineStringParamDef, IEcucMultilineStringParamDef>(delegate () { return new EcucMultilineStringParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucMultilineStringParamDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucStringParamDef AddNewEcucStringParamDef(bool configure = false)
            {
                IEcucStringParamDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucStringParamDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucStringParamDef(out IEcucStringParamDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucStringParamDef, IEcucStringParamDef>(delegate () { return new EcucStringParamDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucStringParamDef()
            {
                return CheckAddNewGeneric(null);
            }

        }

        //-manual&generated-------------------------------------------
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class ReferencesDescriptor : ListDescriptor<IEcucAbstractReferenceDef, EcucAbstractReferenceDef>, EcucParamConfContainerDefDescriptors.IReferencesDescriptor
        {
            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            override public IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEcucChoiceReferenceDef), delegate () { return AddNewEcucChoiceReferenceDef(); }, delegate () { return CheckAddNewEcucChoiceReferenceDef(); });
                    yield return new CreationDelegate(typeof(IEcucForeignReferenceDef), delegate () { return AddNewEcucForeignReferenceDef(); }, delegate () { return CheckAddNewEcucForeignReferenceDef(); });
                    yield return new CreationDelegate(typeof(IEcucInstanceReferenceDef), delegate () { return AddNewEcucInstanceReferenceDef(); }, delegate () { return CheckAddNewEcucInstanceReferenceDef(); });
                    yield return new CreationDelegate(typeof(IEcucReferenceDef), delegate () { return AddNewEcucReferenceDef(); }, delegate () { return CheckAddNewEcucReferenceDef(); });
                    yield return new CreationDelegate(typeof(IEcucUriReferenceDef), delegate () { return AddNewEcucUriReferenceDef(); }, delegate () { return CheckAddNewEcucUriReferenceDef(); });
                }
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(bool configure = false)
            {
                IEcucChoiceReferenceDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucChoiceReferenceDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucChoiceReferenceDef(out IEcucChoiceReferenceDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucChoiceReferenceDef, IEcucChoiceReferenceDef>(delegate () { return new EcucChoiceReferenceDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucChoiceReferenceDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(bool configure = false)
            {
                IEcucForeignReferenceDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucForeignReferenceDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucForeignReferenceDef(out IEcucForeignReferenceDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucForeignReferenceDef, IEcucForeignReferenceDef>(delegate () { return new EcucForeignReferenceDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucForeignReferenceDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(bool configure = false)
            {
                IEcucInstanceReferenceDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucInstanceReferenceDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucInstanceReferenceDef(out IEcucInstanceReferenceDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucInstanceReferenceDef, IEcucInstanceReferenceDef>(delegate () { return new EcucInstanceReferenceDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucInstanceReferenceDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucReferenceDef AddNewEcucReferenceDef(bool configure = false)
            {
                IEcucReferenceDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucReferenceDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucReferenceDef(out IEcucReferenceDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucReferenceDef, IEcucReferenceDef>(delegate () { return new EcucReferenceDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucReferenceDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucUriReferenceDef AddNewEcucUriReferenceDef(bool configure = false)
            {
                IEcucUriReferenceDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucUriReferenceDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucUriReferenceDef(out IEcucUriReferenceDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucUriReferenceDef, IEcucUriReferenceDef>(delegate () { return new EcucUriReferenceDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucUriReferenceDef()
            {
                return CheckAddNewGeneric(null);
            }

        }

        //-manual&generated-------------------------------------------
        [DataContract]
        [GeneratedCode("AR", "")]
        internal class SubContainersDescriptor : ListDescriptor<IEcucContainerDef, EcucContainerDef>, EcucParamConfContainerDefDescriptors.ISubContainersDescriptor
        {
            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            override public IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IEcucChoiceContainerDef), delegate () { return AddNewEcucChoiceContainerDef(); }, delegate () { return CheckAddNewEcucChoiceContainerDef(); });
                    yield return new CreationDelegate(typeof(IEcucParamConfContainerDef), delegate () { return AddNewEcucParamConfContainerDef(); }, delegate () { return CheckAddNewEcucParamConfContainerDef(); });
                }
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(bool configure = false)
            {
                IEcucChoiceContainerDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucChoiceContainerDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucChoiceContainerDef(out IEcucChoiceContainerDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucChoiceContainerDef, IEcucChoiceContainerDef>(delegate () { return new EcucChoiceContainerDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucChoiceContainerDef()
            {
                return CheckAddNewGeneric(null);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(bool configure = false)
            {
                IEcucParamConfContainerDef result;
                BaseElement.EvaluateResultForException(TryAddNewEcucParamConfContainerDef(out result, configure));
                return result;
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucParamConfContainerDef(out IEcucParamConfContainerDef value, bool configure = false)
            {
                return TryAddNewGeneric<EcucParamConfContainerDef, IEcucParamConfContainerDef>(delegate () { return new EcucParamConfContainerDef((EcucParamConfContainerDef)Owner); }, null, out value, configure);
            }

            //-generated--------------------------------------------------
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucParamConfContainerDef()
            {
                return CheckAddNewGeneric(null);
            }

        }
    }
}
