using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	/// <summary>
	/// AUTOSAR element BSW-QUEUED-DATA-RECEPTION-POLICY
	/// </summary>
	[ContextID(Context.SoftwareModels, 1000, 200)]
	[DataContract(IsReference = true)]
	public class BswQueuedDataReceptionPolicy : BswDataReceptionPolicy, IBswQueuedDataReceptionPolicy
	{
		/// <summary>
		/// Strongly typed descriptor accessor for property QueueLength
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<uint?> queueLengthDescriptor;
	
		/// <summary>
		/// Creates a new instance of BswQueuedDataReceptionPolicy
		/// </summary>
		[GeneratedCode("AR", "")]
		public BswQueuedDataReceptionPolicy(BaseElement owner)
			: base(owner)
		{}
	
		/// <summary>
		/// Copy Constructor for BswQueuedDataReceptionPolicy
		/// </summary>
		[GeneratedCode("AR", "")]
		protected BswQueuedDataReceptionPolicy(BswQueuedDataReceptionPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{}

		/// <summary>
		/// Returns the strongly typed descriptor for property QueueLength
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<uint?> QueueLength
		{
			get
			{
				queueLengthDescriptor = queueLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
				if(!queueLengthDescriptor.IsInitialized)
				{
					queueLengthDescriptor.Initialize(this, QueueLengthStatic, true, false, null);
				}
				return queueLengthDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the static descriptor for property QueueLength
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic QueueLengthStatic
		{
			get
			{
				IPrimitiveDescriptorStatic ret = BswQueuedDataReceptionPolicyStatic.QueueLength;
				if (ret == null)
				{
					ret = new PrimitiveDescriptorStatic("QueueLength");
					BswQueuedDataReceptionPolicyStatic.QueueLength = ret;
				}
				return ret;
			}
		}

		/// <summary>
		/// Creates an element for this class for COPY operations
		/// </summary>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswQueuedDataReceptionPolicy(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads this object from xml.
		/// </summary>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
		    clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement subNode;
			if((subNode = node.Element(node.Name.Namespace + "QUEUE-LENGTH")) != null)
			{
				QueueLength.Set(XmlReaderHelper.ReadCustomUInt(subNode, this));
			}
			else if(clearNonSplits)
			{
			    QueueLength.Set(null);
			}
		}
		
		/// <summary>
		/// Writes this object to xml.
		/// </summary>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable; 

			HashSet<IBaseDescriptor> ownSplitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(ownSplitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, ownSplitKeyList);

            if(QueueLength.Value != null && writeNonSplits)
            {
                writer.WriteElementString("QUEUE-LENGTH", QueueLength.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
		}

        /// <summary>
        /// Fills the list of split keys.
        /// </summary>
        /// <param name="splitKeyList">List with the split keys.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ReceivedDataRef);
            splitKeyList.Add(VariationPoint);
        }
        
        /// <summary>
        /// NonSplit delete specialized for generated AUTOSAR properties
        /// </summary>
        /// <param name="splitKeyList">List of descriptors that are in the split key..</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if(splitKeyList.Contains(QueueLength)) { return; }
                        
            QueueLength.Set(null);
        }
        
        /// <summary>
        /// Checks whether this node has non split nodes or attributes or not.
        /// </summary>
        /// <param name="node">Xml element representing elements and attributes used for the split key.</param>
        /// <param name="splitKeyList">List with split keys.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; } 

            return !splitKeyList.Contains("QUEUE-LENGTH") && node.Element(node.Name.Namespace + "QUEUE-LENGTH") != null;
        }
        
        /// <summary>
        /// Checks whether this element has non split nodes or attributes or not.
        /// </summary>
        /// <param name="splitKeyList">List with split keys.</param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) { return true; } 

            if(splitKeyList.Contains(QueueLength)) { return false; }

            return QueueLength.Value != null; 
        }

        /// <summary>
        /// Special AUTOSAR parse method to parse split key from xml node.
        /// </summary>
        /// <param name="owner">AUTOSAR element that owns the node.</param>
        /// <param name="node">Xml node.</param>
        /// <returns>The split key as string.</returns>
        public static new string ParseSplitKey(AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
		{
		    string ret = string.Empty;
		    string split;
            if (!string.IsNullOrEmpty(split = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "RECEIVED-DATA-REF")))) { ret = split; }

		    split = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if(!string.IsNullOrEmpty(split)) { ret += "," + split; }
            
			return ret; 
		}

        /// <summary>
        /// Creates the string as the unique ID. The string is used for syncing elements.
        /// </summary>
        /// <returns>Unique key as string. </returns>
        public override string SplitKey()
        {
            string ret = string.Empty;
            string split;
            if(!string.IsNullOrEmpty(split = ReceivedDataRef.AUTOSARReference.AbsolutePath())) { ret = split; }
            
            split = VariationPoint.Value?.ShortLabel.Value; 
            if(!string.IsNullOrEmpty(split)) { ret += "," + split; }

            return ret;
        }

       /// <summary>
        /// Delete all properties that are not split and are used as split key.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

			VariationPoint.Value?.DeleteNonSplitProperties();
        }
        
        /// <summary>
        /// Collect descriptors in split key that need to be read before splitkey update.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
			HashSet<IBaseDescriptor> descs = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if(VariationPoint.Value != null) { descs.Add(VariationPoint.Value.ShortLabel); }

            return descs;
        }
    }
}
