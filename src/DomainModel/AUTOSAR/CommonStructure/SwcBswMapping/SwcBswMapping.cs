using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
	[DataContractAttribute(IsReference = true)]
	[ContextIDAttribute((int)Context.IDs.AUTOSAR, 1000, 127)]
	public class SwcBswMapping : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswMapping
	{
		#region Descriptors
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> bswBehaviorRefDescriptor;
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswRunnableMapping, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswRunnableMapping> runnableMappingsDescriptor;
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> swcBehaviorRefDescriptor;
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedModeGroupPrototype, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedModeGroupPrototype> synchronizedModeGroupsDescriptor;
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedTrigger, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedTrigger> synchronizedTriggersDescriptor;
		#endregion
		#region Constructors
		
		[GeneratedCode("AR", "")]
		public SwcBswMapping(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}
		
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "SwcBswMapping";
			}
		}
		
		[GeneratedCode("AR", "")]
		public SwcBswMapping(string name, BaseElement owner) : base(name, owner)
		{
		}
		
		[GeneratedCode("AR", "")]
		protected SwcBswMapping(SwcBswMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol  )
		{
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Reference to the BSW internal behavior. </summary>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior> BswBehaviorRef
		{
			get
			{
				bswBehaviorRefDescriptor = bswBehaviorRefDescriptor ?? new ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswInternalBehavior>();
				if (!bswBehaviorRefDescriptor.IsInitialized)
				{
					bswBehaviorRefDescriptor.Initialize(this, BswBehaviorRefStatic, true, false, false, false, null, null);
				}
				return bswBehaviorRefDescriptor;
			}
		}
		
		/// <summary>
		/// Reference to the BSW internal behavior. </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic BswBehaviorRefStatic
		{
			get
			{
				return SwcBswMappingStatic.BswBehaviorRef ?? (SwcBswMappingStatic.BswBehaviorRef = new PropertyDescriptorStatic("BswBehaviorRef"));
			}
		}
		
		/// <summary>
		/// All observable requests to divert to the BSW scheduled modules. </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswRunnableMapping> RunnableMappings
		{
			get
			{
				runnableMappingsDescriptor = runnableMappingsDescriptor ?? new CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswRunnableMapping, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswRunnableMapping>();
				if (!runnableMappingsDescriptor.IsInitialized)
				{
					runnableMappingsDescriptor.Initialize(this, RunnableMappingsStatic, () => { return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswRunnableMapping(this); }, true, 0, 255, false, null, null, null, null);
				}
				return runnableMappingsDescriptor;
			}
		}
		
		/// <summary>
		/// All observable requests to divert to the BSW scheduled modules. </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic RunnableMappingsStatic
		{
			get
			{
				return SwcBswMappingStatic.RunnableMappings ?? (SwcBswMappingStatic.RunnableMappings = new ListDescriptorStatic("RunnableMappings"));
			}
		}
		
		/// <summary>
		/// Reference to an existing SwcInternalBehavior. It points at the SWC-based behavior in the formerly developed SWC description that provides further details about
		///  the needs of this physical SWC from a SWC internal view. </summary>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> SwcBehaviorRef
		{
			get
			{
				swcBehaviorRefDescriptor = swcBehaviorRefDescriptor ?? new ARPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>();
				if (!swcBehaviorRefDescriptor.IsInitialized)
				{
					swcBehaviorRefDescriptor.Initialize(this, SwcBehaviorRefStatic, true, false, false, false, null, null);
				}
				return swcBehaviorRefDescriptor;
			}
		}
		
		/// <summary>
		/// Reference to an existing SwcInternalBehavior. It points at the SWC-based behavior in the formerly developed SWC description that provides further details about
		///  the needs of this physical SWC from a SWC internal view. </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic SwcBehaviorRefStatic
		{
			get
			{
				return SwcBswMappingStatic.SwcBehaviorRef ?? (SwcBswMappingStatic.SwcBehaviorRef = new PropertyDescriptorStatic("SwcBehaviorRef"));
			}
		}
		
		/// <summary>
		/// All observable mode switches that shall be synchronized with the BSW scheduler. </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedModeGroupPrototype> SynchronizedModeGroups
		{
			get
			{
				synchronizedModeGroupsDescriptor = synchronizedModeGroupsDescriptor ?? new CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedModeGroupPrototype, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedModeGroupPrototype>();
				if (!synchronizedModeGroupsDescriptor.IsInitialized)
				{
					synchronizedModeGroupsDescriptor.Initialize(this, SynchronizedModeGroupsStatic, () => { return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedModeGroupPrototype(this); }, true, 0, 255, false, null, null, null, null);
				}
				return synchronizedModeGroupsDescriptor;
			}
		}
		
		/// <summary>
		/// All observable mode switches that shall be synchronized with the BSW scheduler. </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic SynchronizedModeGroupsStatic
		{
			get
			{
				return SwcBswMappingStatic.SynchronizedModeGroups ?? (SwcBswMappingStatic.SynchronizedModeGroups = new ListDescriptorStatic("SynchronizedModeGroups"));
			}
		}
		
		/// <summary>
		/// All observable trigger events that shall be synchronized with the BSW scheduler. </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedTrigger> SynchronizedTriggers
		{
			get
			{
				synchronizedTriggersDescriptor = synchronizedTriggersDescriptor ?? new CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.ISwcBswSynchronizedTrigger, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedTrigger>();
				if (!synchronizedTriggersDescriptor.IsInitialized)
				{
					synchronizedTriggersDescriptor.Initialize(this, SynchronizedTriggersStatic, () => { return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedTrigger(this); }, true, 0, 255, false, null, null, null, null);
				}
				return synchronizedTriggersDescriptor;
			}
		}
		
		/// <summary>
		/// All observable trigger events that shall be synchronized with the BSW scheduler. </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic SynchronizedTriggersStatic
		{
			get
			{
				return SwcBswMappingStatic.SynchronizedTriggers ?? (SwcBswMappingStatic.SynchronizedTriggers = new ListDescriptorStatic("SynchronizedTriggers"));
			}
		}
		#endregion
		#region Methods
		
		public override IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable> GetSplittables()
		{
			if (IsSplitable)
			{
				foreach (ISplittable e_ in base.GetSplittables())
					yield return e_;
				foreach (ISplittable e_ in RunnableMappings)
					yield return e_;
				foreach (ISplittable e_ in SynchronizedModeGroups)
					yield return e_;
				foreach (ISplittable e_ in SynchronizedTriggers)
					yield return e_;
			}
		}
		
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwcBswMapping(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			
			atElement++;
			
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits  );
			XElement subnode_1;
			string path_1;
			string dest_1;
			uint? keyOrder_1;
			string id_1;
			if ((subnode_1 = node.Element(node.Name.Namespace + "BSW-BEHAVIOR-REF")) != null)
				BswBehaviorRef.Set( XmlReaderHelper.ReadObjectReferenceContent(subnode_1, out path_1, out dest_1, out keyOrder_1, out id_1), path_1, dest_1, keyOrder_1, id_1);
			else if (clearNonSplits && BswBehaviorRef.Value != null)
				BswBehaviorRef.Clear();
			
			ReferrablesDictionary dictionary_1_;
			int listCount_1, index_2 = default(int);
			ARObject element_1_;
			if ((subnode_1 = node.Element(node.Name.Namespace + "RUNNABLE-MAPPINGS")) != null)
			{
				dictionary_1_ = ReferrablesDictionary.InitializeSplittable(RunnableMappings);
				listCount_1 = 0;
				
				foreach (XElement subnode_2 in subnode_1.Elements(subnode_1.Name.Namespace + "SWC-BSW-RUNNABLE-MAPPING"))
				{
					element_1_ = dictionary_1_.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswRunnableMapping.ParseSplitKey(this, subnode_2), ref index_2);
					if (element_1_ == null )
					{
						element_1_ = (ARObject)RunnableMappings.AddNew(false);
						dictionary_1_.AddSplittable(element_1_);
					}
					
					element_1_.TouchedByXmlRead = true;
					element_1_.ReadFromXml(subnode_2, ref atElement, protocol, true);
					
					
					if (!RunnableMappings.IsDefaultSorting && listCount_1 != index_2)
					{
						if (RunnableMappings.TryMove((SwcBswRunnableMapping)element_1_, listCount_1))
						{
							dictionary_1_.Move(index_2, listCount_1);
						}
					}
					listCount_1++;
				}
			}
			
			if (protocol.ImportMode() || !IsSplitable )
				XmlReaderHelper.DeleteUntouched(RunnableMappings, true);
			int index_3 = default(int);
			ARObject element_2_;
			if ((subnode_1 = node.Element(node.Name.Namespace + "SWC-BEHAVIOR-REF")) != null)
				SwcBehaviorRef.Set( XmlReaderHelper.ReadObjectReferenceContent(subnode_1, out path_1, out dest_1, out keyOrder_1, out id_1), path_1, dest_1, keyOrder_1, id_1);
			else if (clearNonSplits && SwcBehaviorRef.Value != null)
				SwcBehaviorRef.Clear();
			
			ReferrablesDictionary dictionary_2_;
			int listCount_2;
			if ((subnode_1 = node.Element(node.Name.Namespace + "SYNCHRONIZED-MODE-GROUPS")) != null)
			{
				dictionary_2_ = ReferrablesDictionary.InitializeSplittable(SynchronizedModeGroups);
				listCount_2 = 0;
				
				foreach (XElement subnode_2 in subnode_1.Elements(subnode_1.Name.Namespace + "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE"))
				{
					element_2_ = dictionary_2_.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedModeGroupPrototype.ParseSplitKey(this, subnode_2), ref index_3);
					if (element_2_ == null )
					{
						element_2_ = (ARObject)SynchronizedModeGroups.AddNew(false);
						dictionary_2_.AddSplittable(element_2_);
					}
					
					element_2_.TouchedByXmlRead = true;
					element_2_.ReadFromXml(subnode_2, ref atElement, protocol, true);
					
					
					if (!SynchronizedModeGroups.IsDefaultSorting && listCount_2 != index_3)
					{
						if (SynchronizedModeGroups.TryMove((SwcBswSynchronizedModeGroupPrototype)element_2_, listCount_2))
						{
							dictionary_2_.Move(index_3, listCount_2);
						}
					}
					listCount_2++;
				}
			}
			
			if (protocol.ImportMode() || !IsSplitable )
				XmlReaderHelper.DeleteUntouched(SynchronizedModeGroups, true);
			ReferrablesDictionary dictionary_3_;
			int listCount_3, index_4 = default(int);
			ARObject element_3_;
			if ((subnode_1 = node.Element(node.Name.Namespace + "SYNCHRONIZED-TRIGGERS")) != null)
			{
				dictionary_3_ = ReferrablesDictionary.InitializeSplittable(SynchronizedTriggers);
				listCount_3 = 0;
				
				foreach (XElement subnode_2 in subnode_1.Elements(subnode_1.Name.Namespace + "SWC-BSW-SYNCHRONIZED-TRIGGER"))
				{
					element_3_ = dictionary_3_.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping.SwcBswSynchronizedTrigger.ParseSplitKey(this, subnode_2), ref index_4);
					if (element_3_ == null )
					{
						element_3_ = (ARObject)SynchronizedTriggers.AddNew(false);
						dictionary_3_.AddSplittable(element_3_);
					}
					
					element_3_.TouchedByXmlRead = true;
					element_3_.ReadFromXml(subnode_2, ref atElement, protocol, true);
					
					
					if (!SynchronizedTriggers.IsDefaultSorting && listCount_3 != index_4)
					{
						if (SynchronizedTriggers.TryMove((SwcBswSynchronizedTrigger)element_3_, listCount_3))
						{
							dictionary_3_.Move(index_4, listCount_3);
						}
					}
					listCount_3++;
				}
			}
			
			if (protocol.ImportMode() || !IsSplitable )
				XmlReaderHelper.DeleteUntouched(SynchronizedTriggers, true);
		}
		
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable ;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
			if (!string.IsNullOrEmpty(BswBehaviorRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(BswBehaviorRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, BswBehaviorRef.AUTOSARReference, "BSW-BEHAVIOR-REF");
				}
			}
			if (RunnableMappings.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || RunnableMappings.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)) )
				{
					writer.WriteStartElement("RUNNABLE-MAPPINGS");
					
					foreach (ISwcBswRunnableMapping e_ in RunnableMappings)
					{
						if (!IsSplitable || autosarProjectFile == null || e_.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SWC-BSW-RUNNABLE-MAPPING");
							e_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			
			if (!string.IsNullOrEmpty(SwcBehaviorRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(SwcBehaviorRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, SwcBehaviorRef.AUTOSARReference, "SWC-BEHAVIOR-REF");
				}
			}
			if (SynchronizedModeGroups.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || SynchronizedModeGroups.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)) )
				{
					writer.WriteStartElement("SYNCHRONIZED-MODE-GROUPS");
					
					foreach (ISwcBswSynchronizedModeGroupPrototype e_ in SynchronizedModeGroups)
					{
						if (!IsSplitable || autosarProjectFile == null || e_.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE");
							e_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			if (SynchronizedTriggers.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || SynchronizedTriggers.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)) )
				{
					writer.WriteStartElement("SYNCHRONIZED-TRIGGERS");
					
					foreach (ISwcBswSynchronizedTrigger e_ in SynchronizedTriggers)
					{
						if (!IsSplitable || autosarProjectFile == null || e_.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SWC-BSW-SYNCHRONIZED-TRIGGER");
							e_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
		}
		
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			
			if (action == NotifyCollectionChangedAction.Reset)
			{
				if (descriptor == RunnableMappings || descriptor == SynchronizedModeGroups || descriptor == SynchronizedTriggers)
				{
					InternalFireStructureChangedToAutosarProjectFiles();
				}
			}
		}
		
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			
			
			if (!splitKeyList.Contains(BswBehaviorRef))
			{
				BswBehaviorRef.Clear();
			}
			
			if (!splitKeyList.Contains(SwcBehaviorRef))
			{
				SwcBehaviorRef.Clear();
			}
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			return base.HasNonSplits(node, splitKeyList)
			|| (!splitKeyList.Contains("BSW-BEHAVIOR-REF") && node.Element(node.Name.Namespace + "BSW-BEHAVIOR-REF") != null)
			|| (!splitKeyList.Contains("SWC-BEHAVIOR-REF") && node.Element(node.Name.Namespace + "SWC-BEHAVIOR-REF") != null);
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			return base.HasNonSplits(splitKeyList)
			|| (!splitKeyList.Contains(BswBehaviorRef) && BswBehaviorRef.Value != null)
			|| (!splitKeyList.Contains(SwcBehaviorRef) && SwcBehaviorRef.Value != null);
		}
		
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (IBaseDescriptor e_ in base.SplittableListDescriptors)
				{
					yield return e_;
				}
				yield return RunnableMappings;
				yield return SynchronizedModeGroups;
				yield return SynchronizedTriggers;
			}
		}
		#endregion
		#region SplitKey
		
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKey = string.Empty;
			string tmp;
			if (!string.IsNullOrEmpty(tmp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
			{
				splitKey = tmp;
			}
			if (!string.IsNullOrEmpty(tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
			{
				splitKey += "," + tmp;
			}
			return splitKey;
		}
		
		public override string SplitKey()
		{
			string splitKey = string.Empty;
			string tmp;
			if (!string.IsNullOrEmpty(tmp = this.ShortName.Value))
			{
				splitKey += tmp;
			}
			if (!string.IsNullOrEmpty(tmp = this.VariationPoint.Value?.ShortLabel.Value))
			{
				splitKey += "," + tmp;
			}
			return splitKey;
		}
		#endregion
		#region NonSplitClear
		
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			
			this.VariationPoint.Value?.DeleteNonSplitProperties();
		}
		#endregion
		#region ReadAbleSplitElements
		
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null )
			{
				descriptors.Add(VariationPoint.Value.ShortLabel);
			}
			return descriptors;
		}
		#endregion
	}
}
