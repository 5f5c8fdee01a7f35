using System;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;


namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
	/// <summary>
	/// Grouping of ModeDeclarationGroupPrototypes that have to be synchronous within one Swc/BSW pair.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID((int)Context.IDs.AUTOSAR, 1000, (int)ContextType.torneTec)]
	public class SwcBswSynchronizedModeGroupPrototype : ARObject, ISwcBswSynchronizedModeGroupPrototype
	{
		#region Creation

		[GeneratedCode("AR", "")]
		public SwcBswSynchronizedModeGroupPrototype(BaseElement owner) : base(owner)
		{
		}

		[GeneratedCode("AR", "")]	// virtual copy constructor
		protected SwcBswSynchronizedModeGroupPrototype(SwcBswSynchronizedModeGroupPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region Properties

		#region Property BswModeGroupRef

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
		[GeneratedCode("AR", "")]
		private ARPropertyDescriptor<IModeDeclarationGroupPrototype> bswModeGroupRefDescriptor;

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IModeDeclarationGroupPrototype> BswModeGroupRef
		{
			get
			{
				bswModeGroupRefDescriptor = bswModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
				if (!bswModeGroupRefDescriptor.IsInitialized)
				{
					bswModeGroupRefDescriptor.Initialize(this, BswModeGroupRefStatic, true, false);
				}
				return bswModeGroupRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")] // Default handling
		public static IPropertyDescriptorStatic BswModeGroupRefStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.BswModeGroupRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("BswModeGroupRef");
					SwcBswSynchronizedModeGroupPrototypeStatic.BswModeGroupRef = result;
				}
				return result;
			}
		}

		#endregion

		#region Property SwcModeGroupIref

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef> swcModeGroupIrefDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> SwcModeGroupIref
		{
			get
			{
				swcModeGroupIrefDescriptor = swcModeGroupIrefDescriptor ?? new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>();
				if (!swcModeGroupIrefDescriptor.IsInitialized)
				{
					swcModeGroupIrefDescriptor.Initialize(this, SwcModeGroupIrefStatic, () => new PModeGroupInAtomicSwcInstanceRef(this), true, false);
				}
				return swcModeGroupIrefDescriptor;
			}
		}

		[GeneratedCode("AR", "")] // Default handling
		public static IPropertyDescriptorStatic SwcModeGroupIrefStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.SwcModeGroupIref;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("SwcModeGroupIref");
					SwcBswSynchronizedModeGroupPrototypeStatic.SwcModeGroupIref = result;
				}
				return result;
			}
		}

		#endregion

		#region Property VariationPoint

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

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

		[GeneratedCode("AR", "")] // Default handling
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.VariationPoint;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("VariationPoint");
					SwcBswSynchronizedModeGroupPrototypeStatic.VariationPoint = result;
				}
				return result;
			}
		}

		#endregion

		#endregion

		#region Methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwcBswSynchronizedModeGroupPrototype(this, newOwner, copyProtocol);
		}
			
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);



			XElement element;



			if ((element = node.Element(node.Name.Namespace + "BSW-MODE-GROUP-REF")) != null)
			{
				string path;
				string dest;
				uint? keyOrder;
				string id;
				this.BswModeGroupRef.Set(element.ReadObjectReferenceContent(out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
				
			}
			else if (clearNonSplits && this.BswModeGroupRef.Value != null)
			{
				this.BswModeGroupRef.Clear();
			}

			if ((element = node.Element(node.Name.Namespace + "SWC-MODE-GROUP-IREF")) != null)
			{
				if (SwcModeGroupIref.Value == null)
				{
					SwcModeGroupIref.SetNew(false);
					
				}
				SwcModeGroupIref.Value.ReadFromXml(element, ref atElement, protocol);
				
			}
			else if (clearNonSplits && this.SwcModeGroupIref.Value != null)
			{
				this.SwcModeGroupIref.Clear();
			}

			if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
					
				}
				VariationPoint.Value.ReadFromXml(element, ref atElement, protocol);
				return;
			}
			
			if (clearNonSplits && this.VariationPoint.Value != null)
			{
				this.VariationPoint.Clear();
			}

			
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>()); // Always generate splits for collection children to be able to handle full moves of variation points


			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(this.BswModeGroupRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.BswModeGroupRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, this.BswModeGroupRef.AUTOSARReference, "BSW-MODE-GROUP-REF");
				}
			}

			if (this.SwcModeGroupIref.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwcModeGroupIref)))
				{
					writer.WriteStartElement("SWC-MODE-GROUP-IREF");
					this.SwcModeGroupIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (this.VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}


		}
			

		#endregion
		
		#region Splitables

		#region Properties

		#region Property AutosarProjectFileRefs

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // multiple reference
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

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

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // Default handling
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.AutosarProjectFileRefs;
				if (result == null)
				{
					result = new ListDescriptorStatic("AutosarProjectFileRefs");
					SwcBswSynchronizedModeGroupPrototypeStatic.AutosarProjectFileRefs = result;
				}
				return result;
			}
		}

		#endregion

		#region Property ActiveSplitCarrierRef

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // single reference
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!activeSplitCarrierRefDescriptor.IsInitialized)
				{
					activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, checkSet: CheckSetActiveSplitCarrierRef);
				}
				return activeSplitCarrierRefDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // Default handling
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.ActiveSplitCarrierRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					SwcBswSynchronizedModeGroupPrototypeStatic.ActiveSplitCarrierRef = result;
				}
				return result;
			}
		}

		#endregion

		#region Property MainSplitCarrierRef

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order=2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // single reference
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, checkSet: CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // Default handling
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.MainSplitCarrierRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("MainSplitCarrierRef");
					SwcBswSynchronizedModeGroupPrototypeStatic.MainSplitCarrierRef = result;
				}
				return result;
			}
		}

		#endregion

		#region Property ReadableSplitKey

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{
				readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
				if (!readableSplitKeyDescriptor.IsInitialized)
				{
					readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
				}
				return readableSplitKeyDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // Default handling
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				var result = SwcBswSynchronizedModeGroupPrototypeStatic.ReadableSplitKey;
				if (result == null)
				{
					result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					SwcBswSynchronizedModeGroupPrototypeStatic.ReadableSplitKey = result;
				}
				return result;
			}
		}

		#endregion

		#region Property UniqueAutosarProjectFileAssignment

		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")] // Default handling
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				var result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (result == null)
				{
					result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
				}
				return result;
			}
		}

		#endregion

		#endregion

		#region Methods

		#region Public methods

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
			return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		#endregion

		#region Dynamic Splittables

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
			this.AutosarProjectFileRefs.Add(target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		#endregion

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var splitCarrier in this.GetAutosarProjectFileRefs())
			{
				splitCarrier.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}
		
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null && IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		#endregion

		#region Non-splitables

		#region Methods

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.BswModeGroupRef))
			{
				this.BswModeGroupRef.Clear();
			}
			if (!splitKeyList.Contains(this.SwcModeGroupIref))
			{
				this.SwcModeGroupIref.Clear();
			}
			if (!splitKeyList.Contains(this.VariationPoint))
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
			if (!splitKeyList.Contains("BSW-MODE-GROUP-REF") && node.Element(node.Name.Namespace + "BSW-MODE-GROUP-REF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("SWC-MODE-GROUP-IREF") && node.Element(node.Name.Namespace + "SWC-MODE-GROUP-IREF") != null)
			{
				return true;
			}
			if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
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
			if (!splitKeyList.Contains(this.BswModeGroupRef) && this.BswModeGroupRef.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(this.SwcModeGroupIref) && this.SwcModeGroupIref.Value != null)
			{
				return true;
			}
			if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
			{
				return true;
			}
			return false;
		}

		#endregion

		#endregion

		#region Splittable Implementation

		public override bool IsSplitable
		{
			get
			{
				return Owner != null && Owner.IsSplitable;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
		}
			
		public override string SplitKey()
		{
			return (this.VariationPoint.Value)?.ShortLabel.Value;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			(this.VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (this.VariationPoint.Value != null)
			{
				result.Add(this.VariationPoint.Value.ShortLabel);
			}
			return result;
		}

		#endregion

		#endregion
	}

#region interface

	/// <summary>
	/// Grouping of ModeDeclarationGroupPrototypes that have to be synchronous within one Swc/BSW pair.
	/// </summary>
	[ContextID((int)Context.IDs.AUTOSAR, 1000, (int)ContextType.torneTec)]
	public interface ISwcBswSynchronizedModeGroupPrototype : IARObject, IEntityInRootAutosar
	{
		#region Properties

		IARPropertyDescriptor<IModeDeclarationGroupPrototype> BswModeGroupRef { get; }

		ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> SwcModeGroupIref { get; }

		ICreateablePropertyDescriptor<IVariationPoint> VariationPoint { get; }

		#endregion


	#region Splittables

		#region Properties

		IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

		IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

		IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

		IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

		IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }

		#endregion

		#region Methods

		#region Public methods

		bool HasUniqueAutosarProjectFile();

		bool BelongsToAutosarProjectFile(IAutosarProjectFile file);

		void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

		ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target);

		void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

		ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target);

		void AddSplitToAutosarProjectFile(IAutosarProjectFile target);

		ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target);

		IAutosarProjectFile GetAutosarProjectFileForNewSplittable();

		#endregion

		#region Dynamic Splittables

		ISplitCarrier OwnerSplitCarrier { get; }

		void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target);

		void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target);

		IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs();

		#endregion

		#endregion

	#endregion
	}


#endregion

}
