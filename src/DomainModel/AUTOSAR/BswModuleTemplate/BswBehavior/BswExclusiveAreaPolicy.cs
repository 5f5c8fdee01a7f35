namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
   using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
   using torneTec.SystemDesk.DomainModel.EntityFoundation;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Runtime.Serialization;
   using System.Xml;
   using System.Xml.Linq;

   [ContextID(Context.SoftwareModels, 1000, 206)]
   [DataContract(IsReference = true)]
   public class BswExclusiveAreaPolicy : BswApiOptions, IBswExclusiveAreaPolicy
   {

      #region [Protected] Descriptors
      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private PrimitiveDescriptor<ApiPrincipleEnum> apiPrincipleDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
      [GeneratedCode("AR", "")]
      private ARPropertyDescriptor<IExclusiveArea> exclusiveAreaRefDescriptor;

      [DataMember(EmitDefaultValue = false, IsRequired = false)]
      [GeneratedCode("AR", "")]
      private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
      #endregion

      [GeneratedCode("AR", "")]
      public BswExclusiveAreaPolicy(BaseElement owner)
          : base(owner)
      {

      }

      #region ICloneableEntity implementation
      [GeneratedCode("AR", "")]
      protected BswExclusiveAreaPolicy(BswExclusiveAreaPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)

      {
      }

      #region Properties with links to proxy
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<ApiPrincipleEnum> ApiPrinciple
      {
         get
         {
            apiPrincipleDescriptor = apiPrincipleDescriptor ?? new PrimitiveDescriptor<ApiPrincipleEnum>();
            if (!apiPrincipleDescriptor.IsInitialized)
            {
               apiPrincipleDescriptor.Initialize(this, ApiPrincipleStatic, true, false);
            }
            return apiPrincipleDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic ApiPrincipleStatic => BswExclusiveAreaPolicyStatic.ApiPrinciple ?? (BswExclusiveAreaPolicyStatic.ApiPrinciple = new PrimitiveDescriptorStatic("ApiPrinciple"));

      [GeneratedCode("AR", "")]
      public IARPropertyDescriptor<IExclusiveArea> ExclusiveAreaRef
      {
         get
         {
            exclusiveAreaRefDescriptor = exclusiveAreaRefDescriptor ?? new ARPropertyDescriptor<IExclusiveArea>();
            if (!exclusiveAreaRefDescriptor.IsInitialized)
            {
               exclusiveAreaRefDescriptor.Initialize(this, ExclusiveAreaRefStatic, true, false, false, false);
            }
            return exclusiveAreaRefDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic ExclusiveAreaRefStatic => BswExclusiveAreaPolicyStatic.ExclusiveAreaRef ?? (BswExclusiveAreaPolicyStatic.ExclusiveAreaRef = new PropertyDescriptorStatic("ExclusiveAreaRef"));

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
         get
         {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
               variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
            }
            return variationPointDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic VariationPointStatic => BswExclusiveAreaPolicyStatic.VariationPoint ?? (BswExclusiveAreaPolicyStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
      #endregion
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new BswExclusiveAreaPolicy(this, newOwner, copyProtocol);
      }
      #endregion

      #region Read xml methods
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement nextNode;

         #region Read properties
         if ((nextNode = node.Element(node.Name.Namespace + "API-PRINCIPLE")) != null)
         {
            switch (nextNode.Value)
            {
               case "COMMON":
                  this.ApiPrinciple.Set(ApiPrincipleEnum.Common);
                  break;
               case "PER-EXECUTABLE":
                  this.ApiPrinciple.Set(ApiPrincipleEnum.PerExecutable);
                  break;
            }
         }
         else if (clearNonSplits)
         {
            this.ApiPrinciple.Set(ApiPrincipleEnum.Undefined);
         }

         if ((nextNode = node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REF")) != null)
         {
            string path, dest;
            uint? keyOrder; string id;

            this.ExclusiveAreaRef.Set(XmlReaderHelper.ReadObjectReferenceContent(nextNode, out path, out dest,
               out keyOrder, out id), path, dest, keyOrder, id);
         }
         else if (clearNonSplits && this.ExclusiveAreaRef.Value != null)
         {
            this.ExclusiveAreaRef.Clear();
         }

         // read element as part of model hierarchy or split element
         if ((nextNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
         {
            if (this.VariationPoint.Value == null)
            {
               this.VariationPoint.SetNew();
            }
            VariationPoint.Value.ReadFromXml(nextNode, ref atElement, protocol);
         }
         else if (clearNonSplits && this.VariationPoint.Value != null)
         {
            this.VariationPoint.Clear();
         }
         #endregion
      }
      #endregion

      #region Write xml methods
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;
         splitKeyList = new HashSet<IBaseDescriptor>();
         this.FillSplitKeyList(splitKeyList);
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (writeNonSplits)
         {
            switch (this.ApiPrinciple.Value)
            {
               case ApiPrincipleEnum.Common:
                  writer.WriteElementString("API-PRINCIPLE", "COMMON");
                  break;
               case ApiPrincipleEnum.PerExecutable:
                  writer.WriteElementString("API-PRINCIPLE", "PER-EXECUTABLE");
                  break;
            }
         }
         if (!string.IsNullOrEmpty(this.ExclusiveAreaRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || splitKeyList?.Contains(this.ExclusiveAreaRef) == true)
            {
               XmlReaderHelper.WriteObjectReference(writer, this.ExclusiveAreaRef.AUTOSARReference, "EXCLUSIVE-AREA-REF");
            }
         }

         if (this.VariationPoint.Value != null)
         {
            if (writeNonSplits || splitKeyList?.Contains(this.VariationPoint) == true)
            {
               writer.WriteStartElement("VARIATION-POINT");
               (this.VariationPoint.Value as IARObject).WriteToXml(writer, autosarProjectFile, writeNonSplits);
               writer.WriteEndElement();
            }
         }
      }

      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(this.ExclusiveAreaRef);
         splitKeyList.Add(this.VariationPoint);
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);

         if (splitKeyList.Contains(this.ApiPrinciple) == false)
         {
            this.ApiPrinciple.Set(ApiPrincipleEnum.Undefined);
         }
         if (splitKeyList.Contains(this.ExclusiveAreaRef) == false)
         {
            this.ExclusiveAreaRef.Clear();
         }
         if (splitKeyList.Contains(this.VariationPoint) == false)
         {
            this.VariationPoint.Clear();
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         if ((splitKeyList.Contains("API-PRINCIPLE") == false) && (node.Element(node.Name.Namespace + "API-PRINCIPLE") != null))
         {
            return true;
         }
         if ((splitKeyList.Contains("EXCLUSIVE-AREA-REF") == false) && (node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REF") != null))
         {
            return true;
         }
         if ((splitKeyList.Contains("VARIATION-POINT") == false) && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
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

         if ((splitKeyList.Contains(this.ApiPrinciple) == false) && (this.ApiPrinciple.Value != ApiPrincipleEnum.Undefined))
         {
            return true;
         }
         if ((splitKeyList.Contains(this.ExclusiveAreaRef) == false) && (this.ExclusiveAreaRef.Value != null))
         {
            return true;
         }
         if ((splitKeyList.Contains(this.VariationPoint) == false) && (this.VariationPoint.Value != null))
         {
            return true;
         }

         return false;
      }
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string splitKey = string.Empty;

         string xmlStringValue;

         if (!string.IsNullOrEmpty(xmlStringValue = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-REF"))))
         {
            splitKey = xmlStringValue;
         }

         string shortLabel;

         if (!string.IsNullOrEmpty(shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
         {
            splitKey += "," + shortLabel;
         }

         return splitKey;
      }

      public override string SplitKey()
      {
         string splitKey = string.Empty;

         string XMLStringValue;
         if (!string.IsNullOrEmpty(XMLStringValue = this.ExclusiveAreaRef.AUTOSARReference.AbsolutePath()))
         {
            splitKey = XMLStringValue;
         }

         string shortLabel;
         if (!string.IsNullOrEmpty(shortLabel = this.VariationPoint.Value?.ShortLabel.Value))
         {
            splitKey += "," + shortLabel;
         }

         return splitKey;
      }
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         (this.VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
      }

      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         var retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (this.VariationPoint.Value != null)
         {
            retVal.Add(this.VariationPoint.Value.ShortLabel);
         }
         return retVal;
      }
      #endregion
   }
}
