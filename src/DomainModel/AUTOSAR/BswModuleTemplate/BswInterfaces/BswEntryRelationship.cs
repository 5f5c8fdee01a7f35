namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.ContextID(torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes.Context.SoftwareModels, 1000, 221)]
    public class BswEntryRelationship : ARObject, IBswEntryRelationship, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
    {
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<IBswModuleEntry> fromRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ARPropertyDescriptor<IBswModuleEntry> toRefDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<BswEntryRelationshipEnum> bswEntryRelationshipTypeDescriptor;

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public BswEntryRelationship(BaseElement owner) : base(owner)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		protected BswEntryRelationship(BswEntryRelationship source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((ARObject)source, newOwner, copyProtocol)
		{
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IBswModuleEntry> FromRef
		{
			get
			{
				fromRefDescriptor = fromRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
		
			    if (!this.fromRefDescriptor.IsInitialized)
			    {
                    fromRefDescriptor.Initialize(this, FromRefStatic, true, false, isRequired: false, isCreated: false); 
			    }
			    return fromRefDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic FromRefStatic
		{
			get
			{
				IPropertyDescriptorStatic pDS = BswEntryRelationshipStatic.FromRef;
				if (pDS == null)
				{
					pDS = new PropertyDescriptorStatic("FromRef");
					BswEntryRelationshipStatic.FromRef = pDS;
					
				}
				return pDS;
			}
		}
    


		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<IBswModuleEntry> ToRef
		{
			get
			{
				toRefDescriptor = toRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
		
			    if (!this.toRefDescriptor.IsInitialized)
			    {
                    toRefDescriptor.Initialize(this, ToRefStatic, true, false, isRequired: false, isCreated: false); 
			    }
			    return toRefDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ToRefStatic
		{
			get
			{
				IPropertyDescriptorStatic pDS = BswEntryRelationshipStatic.ToRef;
				if (pDS == null)
				{
					pDS = new PropertyDescriptorStatic("ToRef");
					BswEntryRelationshipStatic.ToRef = pDS;
					
				}
				return pDS;
			}
		}
    


		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<BswEntryRelationshipEnum> BswEntryRelationshipType
		{
			get
			{
				bswEntryRelationshipTypeDescriptor = bswEntryRelationshipTypeDescriptor ?? new PrimitiveDescriptor<BswEntryRelationshipEnum>();
		
			    if (!this.bswEntryRelationshipTypeDescriptor.IsInitialized)
			    {
                    bswEntryRelationshipTypeDescriptor.Initialize(this, BswEntryRelationshipTypeStatic, true, false); 
			    }
			    return bswEntryRelationshipTypeDescriptor;
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic BswEntryRelationshipTypeStatic
		{
			get
			{
				IPrimitiveDescriptorStatic pDS = BswEntryRelationshipStatic.BswEntryRelationshipType;
				if (pDS == null)
				{
					pDS = new PrimitiveDescriptorStatic("BswEntryRelationshipType");
					BswEntryRelationshipStatic.BswEntryRelationshipType = pDS;
					
				}
				return pDS;
			}
		}
    


        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswEntryRelationship(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
	    {
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			System.Xml.Linq.XElement childElement;
			if ((childElement = node.Element(node.Name.Namespace + "FROM-REF")) != null)
			{
				string path;
				string dest;
				uint? keyOrder;
				string id;
				string referenceBase = torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childElement, out path, out dest, out keyOrder, out id);
				FromRef.Set(referenceBase, path, dest, keyOrder, id);
			}
			else
			{
				if (clearNonSplits && FromRef.Value != null)
				{
					FromRef.Clear();
				}
			}
			if ((childElement = node.Element(node.Name.Namespace + "TO-REF")) != null)
			{
				string path;
				string dest;
				uint? keyOrder;
				string id;
				string referenceBase = torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(childElement, out path, out dest, out keyOrder, out id);
				ToRef.Set(referenceBase, path, dest, keyOrder, id);
			}
			else
			{
				if (clearNonSplits && ToRef.Value != null)
				{
					ToRef.Clear();
				}
			}
			if ((childElement = node.Element(node.Name.Namespace + "BSW-ENTRY-RELATIONSHIP-TYPE")) != null)
			{
				if (childElement.Value == "DERIVED-FROM")
				{
					BswEntryRelationshipType.Set(BswEntryRelationshipEnum.DERIVED_FROM);
				}
			}
			else
			{
				if (clearNonSplits)
				{
					BswEntryRelationshipType.Set(BswEntryRelationshipEnum.INVALID);
				}
			}
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(FromRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FromRef)))
				{
					torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, FromRef.AUTOSARReference, "FROM-REF");
				}
			}
			if (!string.IsNullOrEmpty(ToRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ToRef)))
				{
					torneTec.SystemDesk.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, ToRef.AUTOSARReference, "TO-REF");
				}
			}
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BswEntryRelationshipType)))
			{
				if (BswEntryRelationshipType.Value == BswEntryRelationshipEnum.DERIVED_FROM)
				{
					// Write element <BSW-ENTRY-RELATIONSHIP-TYPE>
					writer.WriteElementString("BSW-ENTRY-RELATIONSHIP-TYPE", "DERIVED-FROM");
				}
			}
        }
        
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(FromRef) )
			{
				FromRef.Clear();
			}
			if (!splitKeyList.Contains(ToRef) )
			{
				ToRef.Clear();
			}
			if (!splitKeyList.Contains(BswEntryRelationshipType) )
			{
				BswEntryRelationshipType.Set(BswEntryRelationshipEnum.INVALID);
			}
        }
        
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
	    {
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			else
			{
				if (!splitKeyList.Contains("FROM-REF"))
				{
					if (node.Element(node.Name.Namespace + "FROM-REF") != null)
					{
						return true;
					}
				}
				if (!splitKeyList.Contains("TO-REF"))
				{
					if (node.Element(node.Name.Namespace + "TO-REF") != null)
					{
						return true;
					}
				}
				if (!splitKeyList.Contains("BSW-ENTRY-RELATIONSHIP-TYPE"))
				{
					if (node.Element(node.Name.Namespace + "BSW-ENTRY-RELATIONSHIP-TYPE") != null)
					{
						return true;
					}
				}
			}
			return false;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
	    {
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			else
			{
				if (!splitKeyList.Contains(FromRef))
				{
					if (FromRef.Value != null)
					{
						return true;
					}
				}
				if (!splitKeyList.Contains(ToRef))
				{
					if (ToRef.Value != null)
					{
						return true;
					}
				}
				if (!splitKeyList.Contains(BswEntryRelationshipType))
				{
					if (BswEntryRelationshipType.Value != BswEntryRelationshipEnum.INVALID)
					{
						return true;
					}
				}
			}
			return false;
		}
    }
}
