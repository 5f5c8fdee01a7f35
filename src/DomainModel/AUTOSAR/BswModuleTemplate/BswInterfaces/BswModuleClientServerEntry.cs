using System;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EcuConfiguration.Messages;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
	/// <summary>BswModuleClientServerEntry</summary>
	[ContextID(Context.SoftwareModels,1000,190)]
	[DataContract(IsReference = true)]
	public class BswModuleClientServerEntry : Referrable, IBswModuleClientServerEntry
	{
		#region AR Fileds

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AR", "")]
		private ARPropertyDescriptor<IBswModuleEntry> encapsulatedEntryRefDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<bool?> isReentrantDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private PrimitiveDescriptor<bool?> isSynchronousDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		#endregion

		#region AR Properties

		/// <summary>
		/// Gets the EncapsulatedEntryRef
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IBswModuleEntry> EncapsulatedEntryRef
		{
			get 
			{
				encapsulatedEntryRefDescriptor = encapsulatedEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
				if (!encapsulatedEntryRefDescriptor.IsInitialized)
				{
					encapsulatedEntryRefDescriptor.Initialize(this, EncapsulatedEntryRefStatic, true, false, false,false);
				}
				return encapsulatedEntryRefDescriptor;
			}
		}
		/// <summary>
		/// Gets the static instance representing EncapsulatedEntryRef 
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic EncapsulatedEntryRefStatic => BswModuleClientServerEntryStatic.EncapsulatedEntryRef ?? (BswModuleClientServerEntryStatic.EncapsulatedEntryRef = new PropertyDescriptorStatic("EncapsulatedEntryRef"));
		/// <summary>
		/// Gets the IsReentrant
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> IsReentrant
		{
			get 
			{
				isReentrantDescriptor = isReentrantDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!isReentrantDescriptor.IsInitialized)
				{
					isReentrantDescriptor.Initialize(this, IsReentrantStatic, true, false);
				}
				return isReentrantDescriptor;
			}
		}
		/// <summary>
		/// Gets the static instance representing IsReentrant 
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic IsReentrantStatic => BswModuleClientServerEntryStatic.IsReentrant ?? (BswModuleClientServerEntryStatic.IsReentrant = new PrimitiveDescriptorStatic("IsReentrant"));
		/// <summary>
		/// Gets the IsSynchronous
		/// </summary>
		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> IsSynchronous
		{
			get 
			{
				isSynchronousDescriptor = isSynchronousDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!isSynchronousDescriptor.IsInitialized)
				{
					isSynchronousDescriptor.Initialize(this, IsSynchronousStatic, true, false);
				}
				return isSynchronousDescriptor;
			}
		}
		/// <summary>
		/// Gets the static instance representing IsSynchronous 
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic IsSynchronousStatic => BswModuleClientServerEntryStatic.IsSynchronous ?? (BswModuleClientServerEntryStatic.IsSynchronous = new PrimitiveDescriptorStatic("IsSynchronous"));
		/// <summary>
		/// Gets the VariationPoint
		/// </summary>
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
		/// <summary>
		/// Gets the static instance representing VariationPoint 
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic => BswModuleClientServerEntryStatic.VariationPoint ?? (BswModuleClientServerEntryStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

		#endregion

		#region AR Constructors

		/// <summary>Create a new BswModuleClientServerEntry with an automatically created name.</summary>
		/// <param name="owner">The owner of this new instance.</param>
		[GeneratedCode("AR", "")]
		public BswModuleClientServerEntry(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, DefaultName), owner) {}

		/// <summary>Returns the default name for this kind of object.</summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName => "BswModuleClientServerEntry";

		/// <summary>Create a new BswModuleClientServerEntry.</summary>
		/// <param name="name">The short name of this new instance.</param>
		/// <param name="owner">The owner of this new instance.</param>
		[GeneratedCode("AR", "")]
		public BswModuleClientServerEntry(string name, BaseElement owner) : base(name, owner) {}

		/// <summary>Copy constructor for internal uses.</summary>
		/// <param name="source">The source object for the copy process.</param>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">Protocol to use for copy, exchange and split/merge operations.</param>
		[GeneratedCode("AR", "")]
		protected BswModuleClientServerEntry(BswModuleClientServerEntry source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}

		#endregion

		#region AR Overriden Methods

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswModuleClientServerEntry(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			XElement el;

			if ((el = node.Element(node.Name.Namespace + "ENCAPSULATED-ENTRY-REF")) != null)
			{
				string path;
				string dest;
				uint? keyOrder;
				string id;
				EncapsulatedEntryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(el, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits)
			{
				if (EncapsulatedEntryRef.Value != null)
				{
					EncapsulatedEntryRef.Clear();
				}
			}

			if ((el = node.Element(node.Name.Namespace + "IS-REENTRANT")) != null)
			{
				IsReentrant.Set((bool)el);
			}
			else if (clearNonSplits)
			{
				IsReentrant.Set();
			}

			if ((el = node.Element(node.Name.Namespace + "IS-SYNCHRONOUS")) != null)
			{
				IsSynchronous.Set((bool)el);
			}
			else if (clearNonSplits)
			{
				IsSynchronous.Set();
			}

			if ((el = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew(false);
				}

				((VariationPoint) VariationPoint.Value).ReadFromXml(el, ref atElement, protocol);
			}
			else if (clearNonSplits)
			{
				if (VariationPoint.Value != null)
				{
					VariationPoint.Clear();
				}
			}

		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			// If no file filtering is done always all elements are written.
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (!string.IsNullOrEmpty(EncapsulatedEntryRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EncapsulatedEntryRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, EncapsulatedEntryRef.AUTOSARReference, "ENCAPSULATED-ENTRY-REF");
				}
			}

			if (IsReentrant.Value != null && writeNonSplits)
			{
				writer.WriteElementString("IS-REENTRANT", IsReentrant.Value.Value ? "true":"false");
			}

			if (IsSynchronous.Value != null && writeNonSplits)
			{
				writer.WriteElementString("IS-SYNCHRONOUS", IsSynchronous.Value.Value ? "true":"false");
			}

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((VariationPoint) VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

		}

		#endregion

		#region Split List

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

		/// <summary>Gets the AUTOSAR project file refs.</summary>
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
		/// <summary>Gets the reflection information for the <see cref="AutosarProjectFileRefs"/></summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic => BswModuleClientServerEntryStatic.AutosarProjectFileRefs ?? (BswModuleClientServerEntryStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
		/// <summary>Gets the reflection information for the ActiveSplitCarrierRef.</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => BswModuleClientServerEntryStatic.ActiveSplitCarrierRef ?? (BswModuleClientServerEntryStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
		/// <summary>Gets the main split carrier reference.</summary>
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
		/// <summary>Gets the reflection information for the <see cref="MainSplitCarrierRef"/></summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => BswModuleClientServerEntryStatic.MainSplitCarrierRef ?? (BswModuleClientServerEntryStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
		/// <summary>Gets the reflection information for the ReadableSplitKey.</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => BswModuleClientServerEntryStatic.ReadableSplitKey ?? (BswModuleClientServerEntryStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		/// <summary>Gets the unique AUTOSAR project file assignment.</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, HasUniqueAutosarProjectFile);
				}
				return this.uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}
		/// <summary>Gets the reflection information for the <see cref="UniqueAutosarProjectFileAssignment"/></summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
		/// <summary>Gets the AUTOSAR project file refs not yet written into the read xml. If the list gets empty from outside 
		/// no active split carier is used, but the main split carrier instead.</summary>
		/// <returns>The AUTOSAR project file refs not yet written into the read xml.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
			{
				return this.AutosarProjectFileRefs;
			}

			return base.GetAutosarProjectFileRefs();
		}	
		/// <summary>
		/// Determines with a precise comparison whether in all deployments to ISplitCarrier (for instance in
		/// <see cref="AutosarProjectFileRefs" />) exactly one <see cref="IAutosarProjectFile" /> is present.
		/// </summary>
		/// <returns>
		/// True, in case exactly one <see cref="IAutosarProjectFile" /> is present, false otherwise.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Determines whether this element is assigned to the <paramref name="file" />. In case <paramref name="file" />
		/// is null, it is checked whether this element is splitable at all.
		/// </summary>
		/// <param name="file">The file to check.</param>
		/// <returns>True if this element is assigned, false otherwise.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return this.GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>Moves this split to the target AUTOSAR project file.</summary>
		/// <param name="source">The source <see cref="IAutosarProjectFile" /> containing the split.</param>
		/// <param name="target">The target <see cref="IAutosarProjectFile" /> belonging to the same <see cref="IProject" /> as <paramref name="source" />.</param>
		/// <exception cref="AutosarException">Exceptions may be thrown, if this split is invalid or its owner is not a split carrier.
		/// Use the CanMoveToAutosarProjectFile metod to check it in advance.</exception>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>Gets whether this split can be transferred to this project file regarding semantical limitations and
		/// potential conflict. All splits are removed from this project file.</summary>
		/// <param name="source">The source <see cref="IAutosarProjectFile" /> containing the split.</param>
		/// <param name="target">The target <see cref="IAutosarProjectFile" /> belonging to the same <see cref="IProject" /> as <paramref name="source" />.</param>
		/// <returns>True, if the transfer can be done, false otherwise. If this result is false, it contains a list of
		/// hints on the reasons with <see cref="IMessageId" />s of category "SplittableMove".</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>Moves this split only to the target AUTOSAR project file and removes it from all other
		/// project files.</summary>
		/// <param name="target">The target <see cref="IAutosarProjectFile" /> belonging to the same <see cref="IProject" /> as <paramref name="source" />.
		/// No more split carrier can exist, it is the main carrier.</param>
		/// <exception cref="AutosarException">Is thrown if the target file does not belong to the project of this split.
		/// It is also thrown if the target file is equal to the main carrier. This means this split has only one
		/// file reference which is the target. In that case this split should always be a main split.
		/// This exception is not thrown if this split is already a main split.</exception>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>Gets whether this splittable can be set as the only AUTOSAR project file reference.</summary>
		/// <param name="target">The target AUTOSAR project file.</param>
		/// <returns>True, if this splittable can be set as the only AUTOSAR project file reference, false otherwise.
		/// If false, result contains a list of <see cref="IMessageId" />s explaining in detail the potential problems.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>Adds this split also to the target AUTOSAR project file.
		/// Note: Adding of splittables with interdependencies is semantically highly sensitive. Avoid interdependencies.</summary>
		/// <param name="target">The target <see cref="IAutosarProjectFile" /> belonging to the same <see cref="IProject" /> as this split.</param>
		/// <exception cref="AutosarException">Is thrown when this split has no split carrier (Owner) or the target file is
		/// not part of the project or is already assigned.</exception>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>Gets whether this split can be added to the target <see cref="IAutosarProjectFile" />.
		/// Useful if this Split is assigned to no <see cref="IAutosarProjectFile" /> or assigned to 
		/// <see cref="IAutosarProjectFile" />s from an other project.</summary>
		/// <param name="target">The target <see cref="IAutosarProjectFile" /> belonging to the same <see cref="IProject" /> as this split.</param>
		/// <returns> True if this split can be transferred to this project file (semantically), false otherwise.
		/// If the result is false, it contains a list of hints on the reasons with <see cref="IMessageId" />s of category "SplittableMove".</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>Gets <see cref="IAutosarProjectFile" /> for new <see cref="ISplittable" /> through <see cref="ISplitCarrier" />.</summary>
		/// <returns>AUTOSAR project file for new <see cref="ISplittable" />.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>Gets <see cref="ISplitCarrier" /> of one or more <see cref="ISplittable" />s if owner
		/// also implements <see cref="ISplitCarrier" />.</summary>
		/// <returns><see cref="ISplitCarrier" /> if owner also implements <see cref="ISplitCarrier" />, null
		/// otherwise.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

		/// <summary>Exporter and importer use this. The assignment of <paramref name="target" /> is not registered
		/// as an event.</summary>
		/// <param name="target">The target.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Add(target);
		} 
	
		/// <summary>Exporter and importer use this. The deassignment of <paramref name="target" /> is not registered
		/// as an event.</summary>
		/// <param name="target">The target.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);
		} 

		/// <summary>
		/// Exporter and importer use this to access the real AUTOSAR project file references and not the
		/// simulated ones calculated by the implementation of the split carrier.
		/// </summary>
		/// <returns>
		/// The AUTOSAR project file references.
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>Initialized to a default AUTOSAR project file ref.</summary>
		/// <param name="suppressEvent">Whether the assignment should be done silently.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (this.IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>We prepare the deletion of a split. The AUTOSAR project file refs are cleared and all 
		/// AUTOSAR project files and named elements are informed. This method is typically overridden with a call
		/// to base in the inherited class.</summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			// Clear all ORLists of the AUTOSAR project file side of the many-to-many split relations
			foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			
			base.DeleteElement();
		}

		/// <summary>Initializes the element after it was package copied. The base method must be called at some time.</summary>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);

			this.AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Tries the set owner. This expensive method is typically overridden with a call to base in the 
		/// inherited class.
		/// </summary>
		/// <param name="value">The value of <paramref name="Owner" />.</param>
		/// <returns>Null if OK, otherwise a string explaining the reason for the failed assignment.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			// SplitMoveOnly: store project files for move only
			if (Owner != null && this.IsSplitable)
			{
				Splittables.StoreForMove(this);
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// Fires <see cref="IAutosarProjectFile.SplitStructureChanged" /> on all assigned <see cref="IAutosarProjectFile" />s.
		/// It is called by all parents onto its children in case of move.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			// SplitMoveOnly: fire event for ALL contained ISplittables since MoveOnly was done
			// If we reach this point, the project split updating has been paused prior to the check whether MoveOnly is needed.
			if (this.IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// Deletes all non splits.
		/// </summary>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(EncapsulatedEntryRef))
			{
				EncapsulatedEntryRef.Clear();
			}

			if (!splitKeyList.Contains(IsReentrant))
			{
				IsReentrant.Set();
			}

			if (!splitKeyList.Contains(IsSynchronous))
			{
				IsSynchronous.Set();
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

			if (!splitKeyList.Contains("ENCAPSULATED-ENTRY-REF"))
			{
				if (node.Element(node.Name.Namespace + "ENCAPSULATED-ENTRY-REF") != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains("IS-REENTRANT"))
			{
				if (node.Element(node.Name.Namespace + "IS-REENTRANT") != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains("IS-SYNCHRONOUS"))
			{
				if (node.Element(node.Name.Namespace + "IS-SYNCHRONOUS") != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains("VARIATION-POINT"))
			{
				if (node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
				{
					return true;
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

			if (!splitKeyList.Contains(EncapsulatedEntryRef))
			{
				if (EncapsulatedEntryRef.Value != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains(IsReentrant))
			{
				if (IsReentrant.Value != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains(IsSynchronous))
			{
				if (IsSynchronous.Value != null)
				{
					return true;
				}
			}
			
			if (!splitKeyList.Contains(VariationPoint))
			{
				if (VariationPoint.Value != null)
				{
					return true;
				}
			}
			
			return false;
		}

		public override bool IsSplitable
		{
			get
			{
				return (this.Owner != null) && Owner.IsSplitable;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKey = String.Empty;

			string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(shortName))
			{
				splitKey = shortName;
			}

			string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(shortLabel))
			{
				splitKey = splitKey + "," + shortLabel;
			}

			return splitKey;
		}

		public override string SplitKey()
		{
			string splitKey = String.Empty;

			string shortName = this.ShortName.Value;
			if (!string.IsNullOrEmpty(shortName))
			{
				splitKey = shortName;
			}

			string shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(shortLabel))
			{
				splitKey = splitKey + "," + shortLabel;
			}

			return splitKey;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();

			((ARObject) VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> readableSplitKeyNotificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

			if (this.VariationPoint.Value != null)
			{
				readableSplitKeyNotificationDescriptors.Add(this.VariationPoint.Value.ShortLabel);
			}

			return readableSplitKeyNotificationDescriptors;
		}
		#endregion
		
		#region Methodcontainer

		/// <summary>Gets the IsReentrant from the AUTOSAR client-server-entry or ClientServerEntryRef (if defined).</summary>
		/// <returns>The IsReentrant.</returns>
		public bool? GetIsReentrant()
		{
			if (this.IsReentrant.Value != null)
			{
				return this.IsReentrant.Value;
			}

			if (this.EncapsulatedEntryRef.Value == null)
			{
				return null;
			}

			return this.EncapsulatedEntryRef.Value.IsReentrant.Value;
		}

		/// <summary>Gets the IsSynchronous from the AUTOSAR client-server-entry or ClientServerEntryRef (if defined).</summary>
		/// <returns>The IsSynchronous.</returns>
		public bool? GetIsSynchronous()
		{
			if (this.IsSynchronous.Value != null)
			{
				return this.IsSynchronous.Value;
			}

			if (this.EncapsulatedEntryRef.Value == null)
			{
				return null;
			}

			return this.EncapsulatedEntryRef.Value.IsSynchronous.Value;
		}

		/// <summary>Returns a value indicating whether this client-server-entry can be used to access
		/// the specified server client-server-entry taking its IsReentrant and IsSynchronous attributes into account.</summary>
		/// <param name="client">The client client-server-entry.</param>
		/// <param name="result">The result message list.</param>
		/// <returns>True if this client-server-entry can be used to access the specified server client-server-entry, false otherwise.</returns>
		public bool CheckIsCompatible(IBswModuleClientServerEntry client, IList<RawMessage> result)
		{
			if (client == this)
			{
				return result == null || result.Count == 0;
			}

			if (GetIsReentrant() != client.GetIsReentrant())
			{
				if (result == null)
				{
					return false;
				}

				result.Add(DomainModelEcuConfigurationMessages.DifferentIsReentrantClientServerEntryMessage(this, client));
			}

			if (GetIsSynchronous() != client.GetIsSynchronous())
			{
				if (result == null)
				{
					return false;
				}

				result.Add(DomainModelEcuConfigurationMessages.DifferentIsSynchronousClientServerEntryMessage(this, client));
			}

			return (this.EncapsulatedEntryRef.Value?.CheckIsCompatible(client.EncapsulatedEntryRef.Value, result) ?? true) && (result == null || result.Count == 0);
		}
		#endregion
	}
}
