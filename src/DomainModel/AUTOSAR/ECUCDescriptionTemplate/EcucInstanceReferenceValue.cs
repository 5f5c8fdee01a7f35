using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    [DataContract(IsReference = true)]
    [ContextID(Context.SoftwareModels, 1000u, 182)]
    public class EcucInstanceReferenceValue : EcucAbstractReferenceValue, IEcucInstanceReferenceValue, IEcucAbstractReferenceValue, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ISplit, ISplittable, IEcucIndexableValue
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef> valueIrefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> indexDescriptor;

        public override string GetValueSortKey()
        {
            IAnyInstanceRef anyInstanceRef = ValueIref.Value;

            if (anyInstanceRef == null)
            {
                return null;
            }

            if (anyInstanceRef.TargetRef.AccessKind == ORTargetAccessErrorKind.OR_TARGET_LINKS_NOT_UNIQUE)
            {
                return null;
            }

            ITargetRef targetRef = anyInstanceRef.TargetRef.Value;

            if (targetRef != null)
            {
                return targetRef.AUTOSARPathName;
            }

            ARPathExportInformation exportInformation = anyInstanceRef.TargetRef.AUTOSARReference.ExportInformation;

            if (!string.IsNullOrEmpty(exportInformation.Base))
            {
                return exportInformation.Base + "/" + exportInformation.Path;
            }

            return exportInformation.Path;
        }

        [GeneratedCode("AR", "")]
        public EcucInstanceReferenceValue(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucInstanceReferenceValue(EcucInstanceReferenceValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((EcucAbstractReferenceValue)source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IAnyInstanceRef> ValueIref
        {
            get
            {
                this.valueIrefDescriptor = this.valueIrefDescriptor ?? new CreateablePropertyDescriptor<IAnyInstanceRef, AnyInstanceRef>();
                if (!this.valueIrefDescriptor.IsInitialized)
                {
                    this.valueIrefDescriptor.Initialize(this, EcucInstanceReferenceValue.ValueIrefStatic, () => new AnyInstanceRef(this), true, false, null, null);
                }
                return this.valueIrefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValueIrefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic;
                if ((propertyDescriptorStatic = EcucInstanceReferenceValueStatic.ValueIref) == null)
                {
                    propertyDescriptorStatic = (EcucInstanceReferenceValueStatic.ValueIref = new PropertyDescriptorStatic("ValueIref"));
                }
                return propertyDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> Index
        {
            get
            {
                this.indexDescriptor = this.indexDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.indexDescriptor.IsInitialized)
                {
                    this.indexDescriptor.Initialize(this, EcucInstanceReferenceValue.IndexStatic, true, false, null);
                }
                return this.indexDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IndexStatic
        {
            get
            {
                IPrimitiveDescriptorStatic primitiveDescriptorStatic;
                if ((primitiveDescriptorStatic = EcucInstanceReferenceValueStatic.Index) == null)
                {
                    primitiveDescriptorStatic = (EcucInstanceReferenceValueStatic.Index = new PrimitiveDescriptorStatic("Index"));
                }
                return primitiveDescriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucInstanceReferenceValue(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            protocol.HandleSplit(this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "INDEX")) != null)
            {
                Index.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    Index.Set(null);
                }
            }
            if ((element = node.Element(node.Name.Namespace + "VALUE-IREF")) != null)
            {
                IPropertyDescriptor<IAnyInstanceRef> propertyDescriptor = ValueIref;
                if (propertyDescriptor.Value == null)
                {
                    ValueIref.SetNew(false);
                }
                ((ARObject)propertyDescriptor.Value).ReadFromXml(element, ref atElement, protocol, true);
                return;
            }
            else
            {
                if (clearNonSplits)
                {
                    IPropertyDescriptor<IAnyInstanceRef> propertyDescriptor2 = ValueIref;
                    if (propertyDescriptor2.Value != null)
                    {
                        ValueIref.Clear();
                    }
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }
            if (Index.Value != null & writeNonSplits)
            {
                writer.WriteElementString("INDEX", Index.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefinitionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
                }
            }
            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (IsAutoValue.Value != null & writeNonSplits)
            {
                writer.WriteElementString("IS-AUTO-VALUE", IsAutoValue.Value.Value ? "true" : "false");
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (ValueIref.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ValueIref)))
                {
                    writer.WriteStartElement("VALUE-IREF");
                    ValueIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Index))
            {
                Index.Set(null);
            }
            if (!splitKeyList.Contains(ValueIref))
            {
                ValueIref.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || ((!splitKeyList.Contains("INDEX") && node.Element(node.Name.Namespace + "INDEX") != null) || (!splitKeyList.Contains("VALUE-IREF") && node.Element(node.Name.Namespace + "VALUE-IREF") != null));
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(Index) && Index.Value != null) || (!splitKeyList.Contains(ValueIref) && ValueIref.Value != null);
        }
    }
}
