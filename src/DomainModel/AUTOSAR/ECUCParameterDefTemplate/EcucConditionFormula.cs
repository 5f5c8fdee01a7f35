using torneTec;
using torneTec.SystemDesk;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.InterfaceLayer;
using torneTec.SystemDesk.DomainModel.SoftwareSystems;
using torneTec.SystemDesk.DomainModel.VariantBinding;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000, 135)]
    public class EcucConditionFormula : FormulaExpression, IEcucConditionFormula, IFormulaExpression, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired=false, Order = int.MaxValue - 2)]
        private MixedStringContentDescriptor mixedContentDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue-3)]
        private ARListDescriptor<IEcucQuery> ecucQueryRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue-3)]
        private ARListDescriptor<IEcucQuery> ecucQueryStringRefDescriptor;

        public override bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
        {
             return true;
        }

        protected override void StringToContent(string value)
        {
            EcucQueryRef.Clear();
            EcucQueryStringRef.Clear();
            MixedContent.Clear();
            MixedContent.AddStringContent(value);
        }

        protected override IMixedStringContentDescriptor GetMixedContent()
        {
            return MixedContent;
        }

        [GeneratedCode("AR", "")]
        public EcucConditionFormula(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucConditionFormula(EcucConditionFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                this.mixedContentDescriptor = this.mixedContentDescriptor ?? new MixedStringContentDescriptor();
                if (!mixedContentDescriptor.IsInitialized)
                {
                    this.mixedContentDescriptor.Initialize(this, MixedContentStatic, true, 0, (byte)0xFF, false);
                }
                return mixedContentDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IMixedContentDescriptorStatic MixedContentStatic
        {
            get
            {
                IMixedContentDescriptorStatic descriptorStatic = EcucConditionFormulaStatic.MixedContent;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new MixedContentDescriptorStatic("MixedContent");
                    EcucConditionFormulaStatic.MixedContent = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<IEcucQuery> EcucQueryRef
        {
            get
            {
                this.ecucQueryRefDescriptor = this.ecucQueryRefDescriptor ?? new ARListDescriptor<IEcucQuery>();
                if (!this.ecucQueryRefDescriptor.IsInitialized)
                {
                    this.ecucQueryRefDescriptor.Initialize(this, EcucQueryRefStatic, true, 0, (byte)0xFF, false, false, false, () => MixedContent);
                }
                return this.ecucQueryRefDescriptor;
            }
        }

       [GeneratedCode("AR", "")]
       public static IListDescriptorStatic EcucQueryRefStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = EcucConditionFormulaStatic.EcucQueryRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("EcucQueryRef");
                    EcucConditionFormulaStatic.EcucQueryRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

       [GeneratedCode("AR", "")]
       public IARListDescriptor<IEcucQuery> EcucQueryStringRef
        {
            get
            {
                this.ecucQueryStringRefDescriptor = this.ecucQueryStringRefDescriptor ?? new ARListDescriptor<IEcucQuery>();
                if (!this.ecucQueryStringRefDescriptor.IsInitialized)
                {
                    this.ecucQueryStringRefDescriptor.Initialize(this, EcucQueryStringRefStatic, true, 0, (byte)0xFF, false, false, false, () => MixedContent);
                }
                return this.ecucQueryStringRefDescriptor;
            }
        }

       [GeneratedCode("AR", "")]
       public static IListDescriptorStatic EcucQueryStringRefStatic
        {
            get
            {
                IListDescriptorStatic descriptorStatic = EcucConditionFormulaStatic.EcucQueryStringRef;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("EcucQueryStringRef");
                    EcucConditionFormulaStatic.EcucQueryStringRef = descriptorStatic;
                }
                return descriptorStatic;
            }
        }


        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucConditionFormula(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.EcucQueryRef.Clear();
                this.EcucQueryStringRef.Clear();
            }
            this.MixedContent.ClearStringContent();
            foreach (XNode xNode in node.Nodes())
            {
                XText xText = xNode as XText;
                if (xText != null)
                {
                    this.MixedContent.AddStringContent(xText.Value);
                }
                else
                {
                    XElement xElement = xNode as XElement;
                    if (xElement != null)
                    {
                        string path;
                        string dest;
                        uint? keyOrder;
                        string id;
                        switch (xElement.Name.LocalName)
                        {
                            case "ECUC-QUERY-REF":
                                EcucQueryRef.Add(XmlReaderHelper.ReadObjectReferenceContent(xElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                                break;
                            case "ECUC-QUERY-STRING-REF":
                                EcucQueryStringRef.Add(XmlReaderHelper.ReadObjectReferenceContent(xElement, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
                                break;
                        }
                    }
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (MixedContent != null && writeNonSplits)
            {
                foreach (MixedContentElement mixedContentElement in MixedContent.MixedContentElements)
                {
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

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(MixedContent))
            {
                MixedContent.Clear();
            }
            if (!splitKeyList.Contains(EcucQueryRef))
            {
                EcucQueryRef.Clear();
            }
            if (!splitKeyList.Contains(EcucQueryStringRef))
            {
                EcucQueryStringRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("ECUC-QUERY-REF"))
            {
                XElement xElement = node.Element(node.Name.Namespace + "ECUC-QUERY-REF");
                if (xElement != null && !xElement.IsEmpty)
                    return true;
            }
            if (!splitKeyList.Contains("ECUC-QUERY-STRING-REF"))
            {
                XElement xElement = node.Element(node.Name.Namespace + "ECUC-QUERY-STRING-REF");
                if (xElement != null)
                    return !xElement.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(this.MixedContent) && this.MixedContent.Any()) ||
                   (!splitKeyList.Contains(this.EcucQueryRef) && this.EcucQueryRef.Any()) ||
                   (!splitKeyList.Contains(this.EcucQueryStringRef) && this.EcucQueryStringRef.Any());
        }
    }
}
