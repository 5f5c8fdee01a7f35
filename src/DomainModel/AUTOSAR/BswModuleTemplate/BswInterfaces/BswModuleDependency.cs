using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
	/// <summary>
	/// Autosar: Module data description for the inter dependencies of BSW modules. Note:  The variation points are required n so later on to modify the configuration parameters of a module.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(AutosarCatalog.AUTOSAR, 1000, 104)]
	public class BswModuleDependency : Identifiable, IBswModuleDependency
	{
		#region *** Private instance fields - Transient properties 
		
		#endregion 
		
		#region *** Private instance fields - Primitives 
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<uint?> targetModuleIdDescriptor;
		#endregion 
		
		#region *** Private instance fields - Lists 
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<IBswModuleDescriptionRefConditional, BswModuleDescriptionRefConditional> targetModuleRefsDescriptor;
		#endregion 
		
		#region *** Private instance fields - References 
		
		#endregion 
		
		#region *** Private instance fields - Properties 
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		#endregion 
		
		#region *** Private instance fields - ORLists 
		
		#endregion 
		
		#region *** Private instance fields - ORProperties 
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		#endregion

		#region *** Construction 

		[GeneratedCode("AR", "")]
		public BswModuleDependency(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "BswModuleDependency";
			}
		}

		[GeneratedCode("AR", "")]
		public BswModuleDependency(string name, BaseElement owner)
			: base(name, owner)
		{}

		[GeneratedCode("AR", "")]
		protected BswModuleDependency(BswModuleDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{}
		#endregion 
		
		#region *** Properties - Transient properties 
		
		#endregion 
		
		#region *** Properties - Primitives 
		
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<uint?> TargetModuleId
		{
			get
			{
				if (targetModuleIdDescriptor == null) targetModuleIdDescriptor = new PrimitiveDescriptor<uint?>();
				if (!targetModuleIdDescriptor.IsInitialized) targetModuleIdDescriptor.Initialize(this, TargetModuleIdStatic, true, false);
				return targetModuleIdDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TargetModuleIdStatic
		{
			get
			{
				IPrimitiveDescriptorStatic descriptor = BswModuleDependencyStatic.TargetModuleId;
				if (descriptor == null)
				{
					descriptor = new PrimitiveDescriptorStatic("TargetModuleId");
					BswModuleDependencyStatic.TargetModuleId = descriptor;
				}
				return descriptor;
			}
		}
		#endregion 
		
		#region *** Properties - Lists 
		
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IBswModuleDescriptionRefConditional> TargetModuleRefs
		{
			get
			{
				if (targetModuleRefsDescriptor == null) targetModuleRefsDescriptor = new CreateableListDescriptor<IBswModuleDescriptionRefConditional, BswModuleDescriptionRefConditional>();
				if (!targetModuleRefsDescriptor.IsInitialized) targetModuleRefsDescriptor.Initialize(this, TargetModuleRefsStatic, ()=> new BswModuleDescriptionRefConditional(this), true, 0, 255);
				return targetModuleRefsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TargetModuleRefsStatic
		{
			get
			{
				IListDescriptorStatic descriptor = BswModuleDependencyStatic.TargetModuleRefs;
				if (descriptor == null)
				{
					descriptor = new ListDescriptorStatic("TargetModuleRefs");
					BswModuleDependencyStatic.TargetModuleRefs = descriptor;
				}
				return descriptor;
			}
		}
		#endregion 
		
		#region *** Properties - References 
		
		#endregion 
		
		#region *** Properties - Properties 
		
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null) variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized) variationPointDescriptor.Initialize(this, VariationPointStatic, ()=> new VariationPoint(this), true, false);
				return variationPointDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptor = BswModuleDependencyStatic.VariationPoint;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("VariationPoint");
					BswModuleDependencyStatic.VariationPoint = descriptor;
				}
				return descriptor;
			}
		}
		#endregion 
		#region *** Methods 
		
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!IsSplitable)
			{
				yield break;
			}
			
			foreach (var splittable in base.GetSplittables())
			{
				yield return splittable;
			}
			
			foreach (var attr in TargetModuleRefs)
			{
				yield return attr;
			}
			
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswModuleDependency(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement childNode;
			if ((childNode = node.Element(node.Name.Namespace + "TARGET-MODULE-ID")) != null)
			{
				TargetModuleId.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
			}
			else if (clearNonSplits)
			{
				TargetModuleId.Set(null);
			}
			int listIndex = 0;
			if ((childNode = node.Element(node.Name.Namespace + "TARGET-MODULE-REFS")) != null)
			{
				ReferrablesDictionary references = ReferrablesDictionary.InitializeSplittable(TargetModuleRefs);
				int i = 0;
				foreach (XElement referrableNode in childNode.Elements(childNode.Name.Namespace + "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL"))
				{
					var existing = references.TryGetByKey(BswModuleDescriptionRefConditional.ParseSplitKey(this, referrableNode), ref listIndex);
					if (existing == null)
					{
						existing = (ARObject)TargetModuleRefs.AddNew(false);
						references.AddSplittable((ISplitCarrier)existing);
					}
					existing.TouchedByXmlRead = true;
					existing.ReadFromXml(referrableNode, ref atElement, protocol, true);
					if (!TargetModuleRefs.IsDefaultSorting && i != listIndex && TargetModuleRefs.TryMove((IBswModuleDescriptionRefConditional)existing, i))
					{
						references.Move(listIndex, i);
					}
					i++;
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(TargetModuleRefs, true);
			}
			if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}
				((ARObject)VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
				return;
			}
			if (clearNonSplits && VariationPoint.Value != null)
			{
				VariationPoint.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (TargetModuleId.Value != null && writeNonSplits)
			{
				writer.WriteElementString("TARGET-MODULE-ID", TargetModuleId.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (TargetModuleRefs.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null || TargetModuleRefs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("TARGET-MODULE-REFS");
					foreach (var attr in TargetModuleRefs)
					{
						if (!IsSplitable || autosarProjectFile == null || attr.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("BSW-MODULE-DESCRIPTION-REF-CONDITIONAL");
							attr.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset)
			{
				if (descriptor == TargetModuleRefs)
				{
					InternalFireStructureChangedToAutosarProjectFiles();
				}
			}
		}
		#endregion 
		#region *** ORListDescriptor 
		
		#endregion 
		#region *** ORPropertyDescriptor 
		
		#region AutosarProjectFileRefs
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				if (autosarProjectFileRefsDescriptor == null) autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized) autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				return autosarProjectFileRefsDescriptor;
			}
		}
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic descriptor = BswModuleDependencyStatic.AutosarProjectFileRefs;
				if (descriptor == null)
				{
					descriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
					BswModuleDependencyStatic.AutosarProjectFileRefs = descriptor;
				}
				return descriptor;
			}
		}
		#endregion
		#region ActiveSplitCarrierRef
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptor = BswModuleDependencyStatic.ActiveSplitCarrierRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					BswModuleDependencyStatic.ActiveSplitCarrierRef = descriptor;
				}
				return descriptor;
			}
		}
		#endregion
		#region MainSplitCarrierRef
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				if (mainSplitCarrierRefDescriptor == null) mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized) mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				return mainSplitCarrierRefDescriptor;
			}
		}
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic descriptor = BswModuleDependencyStatic.MainSplitCarrierRef;
				if (descriptor == null)
				{
					descriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
					BswModuleDependencyStatic.MainSplitCarrierRef = descriptor;
				}
				return descriptor;
			}
		}
		#endregion
		#endregion
		#region ReadOnlyPropertyDescriptor 
		#region ReadableSplitKey

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic descriptor = BswModuleDependencyStatic.ReadableSplitKey;
				if (descriptor == null)
				{
					descriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					BswModuleDependencyStatic.ReadableSplitKey = descriptor;
				}
				return descriptor;
			}
		}
		#endregion
		#region UniqueAutosarProjectFileAssignment

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				if (uniqueAutosarProjectFileAssignmentDescriptor == null) uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, ()=> HasUniqueAutosarProjectFile());
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic descriptor = GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (descriptor == null)
				{
					descriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
				}
				return descriptor;
			}
		}
		#endregion

		#endregion
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (AutosarProjectFileRefs.Any() || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var autosarProjectFile in GetAutosarProjectFileRefs())
			{
				autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && IsSplitable)
			{
				Splittables.StoreForMove((ISplitCarrier)this);
			}
			return base.TrySetOwner(value);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(TargetModuleId))
			{
				TargetModuleId.Set(null);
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
			return !splitKeyList.Contains("TARGET-MODULE-ID") && node.Element(node.Name.Namespace + "TARGET-MODULE-ID") != null || !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (splitKeyList.Contains(TargetModuleId) || TargetModuleId.Value == null)
			{
				if (!splitKeyList.Contains(VariationPoint))
				{
					return VariationPoint.Value != null;
				}
				return false;
			}
			return true;
		}

		public override bool IsSplitable
		{
			get
			{
				return Owner != null && Owner.IsSplitable;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var ret = String.Empty;
			var splitKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!String.IsNullOrEmpty(splitKey))
			{
				ret = splitKey;
			}
			var splitKey2 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!String.IsNullOrEmpty(splitKey2))
			{
				ret += "," + splitKey2;
			}
			return ret;
		}

		public override string SplitKey()
		{
			var ret = String.Empty;
			string splitKey;
			if (!String.IsNullOrEmpty(splitKey = ShortName.Value))
			{
				ret = splitKey;
			}
			var splitKey2 = VariationPoint.Value?.ShortLabel.Value;
			if (!String.IsNullOrEmpty(splitKey2))
			{
				ret += "," + splitKey2;
			}
			return ret;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var ret = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				ret.Add(VariationPoint.Value.ShortLabel);
			}
			return ret;
		}

		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var id in base.SplittableListDescriptors)
				{
					yield return id;
				}
				yield return TargetModuleRefs;
			}
		}
	} 
} 
