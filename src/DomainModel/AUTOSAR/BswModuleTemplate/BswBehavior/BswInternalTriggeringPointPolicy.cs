namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
   using torneTec.SystemDesk.DomainModel.EntityFoundation;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
   using System.Collections.Generic;
   using System.Linq;
   using System.Runtime.Serialization;
   using System.Xml;
   using System.Xml.Linq;

   [ContextIDAttribute(Context.SoftwareModels, 1000, Release.AR_4_0_3)]
   [DataContract(IsReference=true)]
   public class BswInternalTriggeringPointPolicy : BswApiOptions, IBswInternalTriggeringPointPolicy
   {
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
      private ARPropertyDescriptor<IBswInternalTriggeringPoint> bswInternalTriggeringPointRefDescriptor;
      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      private CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public BswInternalTriggeringPointPolicy(BaseElement owner) : base(owner)
      {
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      protected BswInternalTriggeringPointPolicy(BswInternalTriggeringPointPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public IARPropertyDescriptor<IBswInternalTriggeringPoint> BswInternalTriggeringPointRef
      {
         get
         {
            if (bswInternalTriggeringPointRefDescriptor == null)
            {
               bswInternalTriggeringPointRefDescriptor = new ARPropertyDescriptor<IBswInternalTriggeringPoint>();
            }

            if (!bswInternalTriggeringPointRefDescriptor.IsInitialized)
            {
               bswInternalTriggeringPointRefDescriptor.Initialize(this, BswInternalTriggeringPointRefStatic, true, false, false, false, null, null);
            }

            return bswInternalTriggeringPointRefDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic BswInternalTriggeringPointRefStatic
      {
         get
         {
            IPropertyDescriptorStatic _result = BswInternalTriggeringPointPolicyStatic.BswInternalTriggeringPointRef;
            if (_result == null)
            {
               _result = new PropertyDescriptorStatic("BswInternalTriggeringPointRef");
               BswInternalTriggeringPointPolicyStatic.BswInternalTriggeringPointRef = _result;
            }

            return _result;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
         get
         {
            if (variationPointDescriptor == null)
            {
               variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
            }

            if (!variationPointDescriptor.IsInitialized)
            {
               variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
            }

            return variationPointDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic VariationPointStatic
      {
         get
         {
            IPropertyDescriptorStatic _result = BswInternalTriggeringPointPolicyStatic.VariationPoint;
            if (_result == null)
            {
               _result = new PropertyDescriptorStatic("VariationPoint");
               BswInternalTriggeringPointPolicyStatic.VariationPoint = _result;
            }

            return _result;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new BswInternalTriggeringPointPolicy(this, newOwner, copyProtocol);
      }

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

         XElement child;
         if ((child = node.Element(node.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT-REF")) != null)
         {
            BswInternalTriggeringPointRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out var path, out var dest, out uint? keyOrder, out var id), path, dest, keyOrder, id);
         }
         else if (clearNonSplits && BswInternalTriggeringPointRef.Value != null)
         {
            BswInternalTriggeringPointRef.Clear();
         }

         if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
         {
            if (VariationPoint.Value == null)
            {
               VariationPoint.SetNew(false);
            }

            VariationPoint.Value.ReadFromXml(child, ref atElement, protocol);
         }
         else if (clearNonSplits && VariationPoint.Value != null)
         {
            VariationPoint.Clear();
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (!string.IsNullOrEmpty(BswInternalTriggeringPointRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BswInternalTriggeringPointRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, BswInternalTriggeringPointRef.AUTOSARReference, "BSW-INTERNAL-TRIGGERING-POINT-REF");
            }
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
      }

      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(BswInternalTriggeringPointRef);
         splitKeyList.Add(VariationPoint);
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);

         if (!splitKeyList.Contains(BswInternalTriggeringPointRef))
         {
            BswInternalTriggeringPointRef.Clear();
         }

         if (!splitKeyList.Contains(VariationPoint))
         {
            VariationPoint.Clear();
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         if ((!splitKeyList.Contains("BSW-INTERNAL-TRIGGERING-POINT-REF") && node.Element(node.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT-REF") != null) || 
             (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
         {
            return true;
         }

         return false;
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }

         if ((!splitKeyList.Contains(BswInternalTriggeringPointRef) && BswInternalTriggeringPointRef.Value != null) || 
             (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null))
         {
            return true;
         }

         return false;
      }

      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string _result = string.Empty;
             
         string tmp;
         if (!string.IsNullOrEmpty(tmp = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT-REF"))))
         {
            _result = tmp;
         }

         tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
         if (!string.IsNullOrEmpty(tmp))
         {
            _result += "," + tmp;
         }

         return _result;
      }

      public override string SplitKey()
      {
         string _result = string.Empty;
             
         string tmp;
         if (!string.IsNullOrEmpty(tmp = BswInternalTriggeringPointRef.AUTOSARReference.AbsolutePath()))
         {
            _result = tmp;
         }

         tmp = VariationPoint.Value?.ShortLabel.Value;
         if (!string.IsNullOrEmpty(tmp))
         {
            _result += "," + tmp;
         }

         return _result;
      }

      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         VariationPoint.Value?.DeleteNonSplitProperties();
      }

      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         HashSet<IBaseDescriptor> _result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (VariationPoint.Value != null)
         {
            _result.Add(VariationPoint.Value.ShortLabel);
         }

         return _result;
      }
   }
}
