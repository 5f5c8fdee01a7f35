using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
	public abstract partial class EcucAbstractStringParamDefContent : IEcucAbstractStringParamDefContent
	{
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		//*************************************************************************
		//Methods For AutosarProjectFileRefs FeatureIdentifier.
		//*************************************************************************

		/// <summary>
		/// This property contains the descriptor for the <see cref="IEcucAbstractStringParamDefContent.AutosarProjectFileRefs"/> property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{   
				if (this.autosarProjectFileRefsDescriptor == null)
				{
					this.autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>();
				}
				if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
				{
					this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
				}
				
				return this.autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// This property contains the static descriptor for the <see cref="IEcucAbstractStringParamDefContent.AutosarProjectFileRefs"/> property. 
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic   
		{
			get
			{
				IListDescriptorStatic result = EcucAbstractStringParamDefContentStatic.AutosarProjectFileRefs;
				if (result == null)
				{
					result = new ListDescriptorStatic("AutosarProjectFileRefs");
					EcucAbstractStringParamDefContentStatic.AutosarProjectFileRefs = result;
				}
				return result;
			}
		}
		/// <summary>
		/// This property contains the descriptor for the <see cref="IEcucAbstractStringParamDefContent.ActiveSplitCarrierRef"/> property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{   
				if (this.activeSplitCarrierRefDescriptor == null)
				{
					this.activeSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>();
				}
				if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
				{
					this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
				}
				
				return this.activeSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// This property contains the static descriptor for the <see cref="IEcucAbstractStringParamDefContent.ActiveSplitCarrierRef"/> property. 
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic   
		{
			get
			{
				IPropertyDescriptorStatic result = EcucAbstractStringParamDefContentStatic.ActiveSplitCarrierRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					EcucAbstractStringParamDefContentStatic.ActiveSplitCarrierRef = result;
				}
				return result;
			}
		}
		/// <summary>
		/// This property contains the descriptor for the <see cref="IEcucAbstractStringParamDefContent.MainSplitCarrierRef"/> property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{   
				if (this.mainSplitCarrierRefDescriptor == null)
				{
					this.mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>();
				}
				if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
				{
					this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				
				return this.mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// This property contains the static descriptor for the <see cref="IEcucAbstractStringParamDefContent.MainSplitCarrierRef"/> property. 
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic   
		{
			get
			{
				IPropertyDescriptorStatic result = EcucAbstractStringParamDefContentStatic.MainSplitCarrierRef;
				if (result == null)
				{
					result = new PropertyDescriptorStatic("MainSplitCarrierRef");
					EcucAbstractStringParamDefContentStatic.MainSplitCarrierRef = result;
				}
				return result;
			}
		}
		/// <summary>
		/// This property contains the descriptor for the <see cref="IEcucAbstractStringParamDefContent.ReadableSplitKey"/> property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{   
				if (this.readableSplitKeyDescriptor == null)
				{
					this.readableSplitKeyDescriptor = new ReadOnlyPropertyDescriptor<string>();
				}
				if (!this.readableSplitKeyDescriptor.IsInitialized)
				{
					this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
				}
				
				return this.readableSplitKeyDescriptor;
			}
		}

		/// <summary>
		/// This property contains the static descriptor for the <see cref="IEcucAbstractStringParamDefContent.ReadableSplitKey"/> property. 
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic   
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic result = EcucAbstractStringParamDefContentStatic.ReadableSplitKey;
				if (result == null)
				{
					result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					EcucAbstractStringParamDefContentStatic.ReadableSplitKey = result;
				}
				return result;
			}
		}
		/// <summary>
		/// This property contains the descriptor for the <see cref="IEcucAbstractStringParamDefContent.UniqueAutosarProjectFileAssignment"/> property.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{   
				if (this.uniqueAutosarProjectFileAssignmentDescriptor == null)
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>();
				}
				if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => { return HasUniqueAutosarProjectFile(); }, false);
				}
				
				return this.uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// This property contains the static descriptor for the <see cref="IEcucAbstractStringParamDefContent.UniqueAutosarProjectFileAssignment"/> property. 
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic   
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (result == null)
				{
					result = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
				}
				return result;
			}
		}
		/// <summary>
		/// Returns all AutosarProjectFiles the <see cref="IEcucAbstractStringParamDefContent"/> instance is assigned to. (Overwritten because of additional handling of IsSplitable attribute)
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
			{
				// The element has its own split carrier assignment or is not splittable.
				return this.AutosarProjectFileRefs;
			}
			// take the owner's split carrier
			return base.GetAutosarProjectFileRefs();
		}
		/// <summary>
		/// Returns true if <see cref="IEcucAbstractStringParamDefContent.AutosarProjectFileRefs"/> contains exactly one AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
		}

		/// <summary>
		/// Returns true if <see cref="IEcucAbstractStringParamDefContent"/> instance is assigned to the given AutosarProjectFile.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return this.GetAutosarProjectFileRefs().Contains(file);
		}


		/// <summary>
		/// Moves the visibility of the <see cref="IEcucAbstractStringParamDefContent"/> instance from one AutosarProjectFile to another AutosarProjectFile by
		/// removing the source reference and adding the target reference. Before the move is performed, the preconditions are checked, 
		/// that is, it is checked whether both the source and the target if are referenced. If the preconditions are not fulfilled,
		/// a respective exception is thrown; see exception list.
		/// </summary>
		/// <param name="source">The <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance shall be moved from.</param>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance shall be moved to.</param>
		/// <exception cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Exceptions.SplittableMoveNotPossibleException">If one of the preconditions for moving<br/>
		/// (that is, <see cref="IEcucAbstractStringParamDefContent"/> instance is referenced by the source,<br/>
		/// <see cref="IEcucAbstractStringParamDefContent"/> instance is not referenced by the target, the <see cref="IEcucAbstractStringParamDefContent"/> instance has an unique AutosarProjectFile,<br/> 
		/// source not the AutosarProjectFile of the <see cref="IEcucAbstractStringParamDefContent"/> instance) are not fulfilled.</exception>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Check if the <see cref="IEcucAbstractStringParamDefContent"/> instance can be moved to the given AutosarProjectFile.
		/// </summary>
		/// <param name="source">Indicates from where the <see cref="IEcucAbstractStringParamDefContent"/> instance will be moved from.</param>
		/// <param name="target">Indicates where the <see cref="IEcucAbstractStringParamDefContent"/> instance will be moved to.</param>
		/// <returns>An ElementCheckResult instance, that refers to the following check situations:<ul>
		/// <li><b>ElementCheckResult.IsDeleted</b> is returned by this method if a moveing is possible.</li>
		/// <li><b>ElementCheckResult.SplitAlreadyExistsInAutosarProjectFile</b> is returned if the <see cref="IEcucAbstractStringParamDefContent"/> instance
		/// is already referenced by the target.</li>
		/// <li><b>ElementCheckResult.SplitNotExistsInAutosarProjectFile</b> is returned if the <see cref="IEcucAbstractStringParamDefContent"/> instance
		/// is not referenced by the source.</li>
		/// <li><b>ElementCheckResult.SplitHasNoUniqueAutosarProjectFile</b> is returned if the <see cref="IEcucAbstractStringParamDefContent"/> instance
		/// does not have an unique AutosarProjectFile</li>
		/// <li><b>ElementCheckResult.MoveNotPossible</b> is returned if <i>source</i> is not the AutosarProjectFile of the <see cref="IEcucAbstractStringParamDefContent"/> instance.</li></ul></returns>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}


		/// <summary>
		/// Moves the visibility of the <see cref="IEcucAbstractStringParamDefContent"/> instance to only one AutosarProjectFile by removing all
		/// references to existing AutosarProjectFile and assigning them to only the targeted AutosarProjectFile.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance shall be moved to.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Check if the <see cref="IEcucAbstractStringParamDefContent"/> instance can be moved to only the given AutosarProjectFile.
		/// </summary>
		/// <param name="target">Indicates the <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance will be moved to.</param>
		/// <returns>An ElementCheckResult instance, that refers to the following check situations: 
		/// <ul>
		/// <li>ElementCheckResult.IsDeleted if the move is possible.</li>
		/// <li>ElementCheckResult.IsNotSplitable if <see cref="IEcucAbstractStringParamDefContent.IsSplitable"/> is False</li>
		/// <li>ElementCheckResult.SplitAlreadyExistsInAutosarProjectFile if the <see cref="IEcucAbstractStringParamDefContent"/> instance is already referenced by an AutosarProjectFile.</li>
		/// </ul>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}


		/// <summary>
		/// Adds the visibility of the <see cref="IEcucAbstractStringParamDefContent"/> instance to another AutosarProjectFile by creating a new two-way relation 
		/// between the <see cref="IEcucAbstractStringParamDefContent"/> instance and the targeted AutosarProjectFile.
		/// </summary>
		/// <param name="target">The <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance shall be added to.</param>
		/// <exception cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Exceptions.SplittableMoveNotPossibleException">If the <see cref="IEcucAbstractStringParamDefContent.IsSplitable"/> property is False.</exception>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		/// <summary>
		/// Check if the <see cref="IEcucAbstractStringParamDefContent"/> instance can be added to another AutosarProjectFile.
		/// </summary>
		/// <param name="target">Indicates where the <see cref="IEcucAbstractStringParamDefContent"/> instance will be added to.</param>
		/// <returns>An ElementCheckResult instance, that refers to the following check situations: 
		/// <ul>
		/// <li>ElementCheckResult.IsDeleted if the move is possible.</li>
		/// <li>ElementCheckResult.IsNotSplitable if <see cref="IEcucAbstractStringParamDefContent.IsSplitable"/> is False</li>
		/// <li>ElementCheckResult.SplitAlreadyExistsInAutosarProjectFile if the <see cref="IEcucAbstractStringParamDefContent"/> instance is already referenced by the targeted AutosarProjectFile.</li>
		/// </ul>
		/// </returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}


		/// <summary>
		/// In case a new instance of the type <see cref="IEcucAbstractStringParamDefContent"/> is added to an Autosar element collection, this method decides the default AutosarProjectFile <see cref="IEcucAbstractStringParamDefContent"/> will be assigned to initially, since splittables must have an owning AutosarProjectFile.
		/// </summary>
		/// <returns>The <see cref="IAutosarProjectFile"/> all new <see cref="IEcucAbstractStringParamDefContent"/> instances are assigned to initially.</returns>
		/// <remarks>If a new object of type <see cref="IEcucAbstractStringParamDefContent"/> is added to a root.DATATYPE collection, then this method is called <br/>to determine the initial <see cref="IAutosarProjectFile"/> the <see cref="IEcucAbstractStringParamDefContent"/> instance is added to.<br/>The same accounts when adding a new <see cref="IEcucAbstractStringParamDefContent"/> instance to a StandardType.* element collection.</remarks>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Property of <see cref="OwnerSplitCarrier"/> for Codegen purposes.
		/// </summary>
		/// <remarks>This property is not intended to be used by API clients.</remarks> 
		/// <exclude/> 
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return this.Owner as ISplitCarrier;
			}
		}

		#region Bare internals
		/// <summary>
		/// Internal method for just adding the given AutosarProjectFile to the AutosarProjectFileRefs descriptor, without any effects.
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		/// <exclude/>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Add(target);
		}
		/// <summary>
		/// Internal method for just removing the given AutosarProjectFile to the AutosarProjectFileRefs descriptor, without any effects.
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		/// <exclude/>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			this.AutosarProjectFileRefs.Remove(target);
		}
		/// <summary>
		/// Internal method for getting the AutosarProjectFileRefs directly.
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		/// <exclude/>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return this.AutosarProjectFileRefs;
		}
		#endregion

		#region General internals
		/// <summary>
		/// Internal method that is executed while removing the object for all those class<br/>instances that are also <see cref="IBaseElement"/>, <see cref="ICloneableEntity"/>,<br/>
		/// removes the object from the splittable AutosarProjectFile.<br/>
		/// <br/>
		/// It is called while <see cref="IBaseElement.Remove()"/> or <see cref="IEntityInRootAutosar.RemoveAutosarProjectFileReferences()"/> is invoked.<br/>
		/// </summary>
		/// <param name="suppressEvent"><see langword="true"/> to suppress events on the AutosarProjectFile, otherwise <see langword="false"/>.</param>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (this.IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// Internal method that is executed while removing the object for all those<br/>
		/// instances that are also <see cref="IBaseElement"/>, <see cref="ICloneableEntity"/>,<br/>
		/// and <see cref="IAutosarProjectFile"/> references to all splits of the element
		/// are removed and the element is deleted finally.<br/>
		/// <br/>
		/// It is called while <see cref="IBaseElement.Remove()"/> or <see cref="IEntityInRootAutosar.RemoveAutosarProjectFileReferences()"/> is invoked.<br/>
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (var AutosarProjectFileRef in GetAutosarProjectFileRefs())
			{
				AutosarProjectFileRef.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		/// <summary>
		/// Internal method for the idInitializer to reset managing attributes<br/>
		/// in a deep copy operation (clone).<br/>
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks> 
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Internal method for the owner setter to reset managing attributes.<br/>
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks> 
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (this.Owner != null && this.IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}
		/// <summary>
		/// Internal method for firing the structure changed event to all owning Autosar project files.<br/>
		/// </summary>
		/// <remarks>This method is not intended to be used by API clients.</remarks> 
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (this.IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}
		#endregion
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.DefaultValue))
			{
				this.DefaultValue.Set(null);
			}
			if (!splitKeyList.Contains(this.MaxLength))
			{
				this.MaxLength.Set(null);
			}
			if (!splitKeyList.Contains(this.MinLength))
			{
				this.MinLength.Set(null);
			}
			if (!splitKeyList.Contains(this.RegularExpression))
			{
				this.RegularExpression.Set(null);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) { return true; }
			if (!splitKeyList.Contains("DEFAULT-VALUE") && node.Element(node.Name.Namespace+"DEFAULT-VALUE") != null) { return true; }
			if (!splitKeyList.Contains("MAX-LENGTH") && node.Element(node.Name.Namespace+"MAX-LENGTH") != null) { return true; }
			if (!splitKeyList.Contains("MIN-LENGTH") && node.Element(node.Name.Namespace+"MIN-LENGTH") != null) { return true; }
			if (!splitKeyList.Contains("REGULAR-EXPRESSION") && node.Element(node.Name.Namespace+"REGULAR-EXPRESSION") != null) { return true; }
			return false;
		}
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) { return true; }
			if (!splitKeyList.Contains(this.DefaultValue) && this.DefaultValue.Value != null) { return true; }
			if (!splitKeyList.Contains(this.MaxLength) && this.MaxLength.Value != null) { return true; }
			if (!splitKeyList.Contains(this.MinLength) && this.MinLength.Value != null) { return true; }
			if (!splitKeyList.Contains(this.RegularExpression) && this.RegularExpression.Value != null) { return true; }
			return false;
		}
		/// <summary>
		/// Returns true if and only if the element instance is splitable.
		/// </summary>
		public override bool IsSplitable
		{
			get
			{
				return this.Owner != null && Owner.IsSplitable;
			}
		}
	}
}
