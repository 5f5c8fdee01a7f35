using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{

#region implementation
	/// <summary>
	/// <para>
	/// This meta-class represents the ability to define float type of parameter values.
	/// </para>
	/// <para>
	/// Tags: atp.Status=candidate atp.recommendedPackage=EcucParameterDefs
	/// </para>
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextID(Context.SoftwareModels, 1000, 152)]
	public partial class EcucFloatParamDef : EcucParameterDef, IEcucFloatParamDef
	{
		#region constructors

		/// <summary>
		/// <para>
		/// Creates a new instance of the <see cref="EcucFloatParamDef"/>.
		/// </para>
		/// </summary>
		/// <param name="owner">
		/// The owner of this element. 
		/// . 
		/// </param> 
		[GeneratedCode("AR", "")]
		public EcucFloatParamDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}
		
		/// <summary>
		/// Returns the default name of this element.
		/// </summary> 
		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "EcucFloatParamDef"; } } 
		
		/// <summary>
		/// <para>
		/// Creates a new instance of the <see cref="EcucFloatParamDef"/> giving the value for the scalar attributes and mandatory references.
		/// </para>
		/// </summary>
		/// <param name="name">
		/// The value to be set for the reference ShortName.
		/// . 
		/// </param> 
		/// <param name="owner">
		/// The owner of this element. 
		/// . 
		/// </param> 
		[GeneratedCode("AR", "")]
		public EcucFloatParamDef(string name, BaseElement owner) : base(name, owner) {}

		/// <summary>
		/// <para>
		/// Ctor for deep cloning
		/// </para>
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="newOwner">New owner.</param>
		/// <param name="copyProtocol">Copy protocol.</param>
		[GeneratedCode("AR", "")]
		protected EcucFloatParamDef(EcucFloatParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
		{
		}
				
		#endregion
		
		
		#region IEcucFloatParamDef

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IFloatValueVariationPoint, FloatValueVariationPoint> defaultValueDescriptor;

		/// <summary>
		/// <para>
		/// The default value defined for a float parameter.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=2
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IFloatValueVariationPoint> DefaultValue 
		{
			get 
			{
				defaultValueDescriptor = defaultValueDescriptor ?? new CreateablePropertyDescriptor<IFloatValueVariationPoint, FloatValueVariationPoint>();
				if(!defaultValueDescriptor.IsInitialized)
				{
					defaultValueDescriptor.Initialize(this, DefaultValueStatic, () => new FloatValueVariationPoint(this), true, false);
				}
				return defaultValueDescriptor;
			}
		}

		/// <summary>
		/// <para>
		/// The default value defined for a float parameter.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=2
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic DefaultValueStatic 
		{
			get 
			{
				return EcucFloatParamDefStatic.DefaultValue = EcucFloatParamDefStatic.DefaultValue ?? new PropertyDescriptorStatic("DefaultValue");
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> maxDescriptor;

		/// <summary>
		/// <para>
		/// Maximum permitted float value.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=3
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<ILimitValueVariationPoint> Max 
		{
			get 
			{
				maxDescriptor = maxDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>();
				if(!maxDescriptor.IsInitialized)
				{
					maxDescriptor.Initialize(this, MaxStatic, () => new LimitValueVariationPoint(this), true, false);
				}
				return maxDescriptor;
			}
		}

		/// <summary>
		/// <para>
		/// Maximum permitted float value.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=3
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic MaxStatic 
		{
			get 
			{
				return EcucFloatParamDefStatic.Max = EcucFloatParamDefStatic.Max ?? new PropertyDescriptorStatic("Max");
			}
		}

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint> minDescriptor;

		/// <summary>
		/// <para>
		/// Minimum permitted float value.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=4
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<ILimitValueVariationPoint> Min 
		{
			get 
			{
				minDescriptor = minDescriptor ?? new CreateablePropertyDescriptor<ILimitValueVariationPoint, LimitValueVariationPoint>();
				if(!minDescriptor.IsInitialized)
				{
					minDescriptor.Initialize(this, MinStatic, () => new LimitValueVariationPoint(this), true, false);
				}
				return minDescriptor;
			}
		}

		/// <summary>
		/// <para>
		/// Minimum permitted float value.
		/// </para>
		/// <para>
		/// Multiplicity: 0..1
		/// </para>
		/// <para>
		/// Tags: atp.Status=candidate atp.ConfigurationClass=Pre-compile time PreCompileTimeX=readWrite PostBuildVariantMultiplicity=True PostBuildVariantMultiplicityMinMax=(0,1) PostBuildVariantUsage=implements xml.sequenceOffset=4
		/// </para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic MinStatic 
		{
			get 
			{
				return EcucFloatParamDefStatic.Min = EcucFloatParamDefStatic.Min ?? new PropertyDescriptorStatic("Min");
			}
		}


		#endregion

		/// <summary>
		/// Creates the copy of this element
		/// </summary>
		/// <param name="newOwner">The owner of the new element.</param>
		/// <param name="copyProtocol">Context for copying. Contains all copied elements until now and allows copying referrables.</param>
		/// <returns>A clone of this element.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucFloatParamDef(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Reads the contents of the XML node, which represents this object, from an XML node.
		/// </summary>
		/// <remarks>
		/// Is meant to be used from other elements.Is not meant to be called directly from a client. 
		/// </remarks>
		/// <param name="node">XML node, from which this element is read.</param>
		/// <param name="atElement">The place of insertion.</param>
		/// <param name="protocol">The read protocol for reading this element and related elements contained in the XML node.</param>
		/// <param name="clearNonSplits">Flag if non splitted data will be cleared or not.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node,this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			  
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "DEFAULT-VALUE")) != null)
			{
				if (DefaultValue.Value == null)
				{
					DefaultValue.SetNew(false);
				}
				DefaultValue.Value.ReadFromXml(element, ref atElement, protocol);
			}
			else if (clearNonSplits && DefaultValue.Value != null)
			{
				DefaultValue.Clear();
			}
			if ((element = node.Element(node.Name.Namespace + "MAX")) != null)
			{
				if (Max.Value == null)
				{
					Max.SetNew(false);
				}
				Max.Value.ReadFromXml(element, ref atElement, protocol);
			}
			else if (clearNonSplits && Max.Value != null)
			{
				Max.Clear();
			}
			if ((element = node.Element(node.Name.Namespace + "MIN")) != null)
			{
				if (Min.Value == null)
				{
					Min.SetNew(false);
				}
				Min.Value.ReadFromXml(element, ref atElement, protocol);
			}
			else if (clearNonSplits && Min.Value != null)
			{
				Min.Clear();
			}
		}

		/// <summary>
		/// Writes the contents of this element into an XML writer.
		/// </summary>
		/// <remarks>
		/// Is meant to be used from other elements.Is not meant to be called directly from a client. 
		/// </remarks>
		/// <param name="writer">XML writer, which is to write out this element.</param>
		/// <param name="autosarProjectFile">AutosarProjectFile, to which the elements should be written.</param>
		/// <param name="writeNonSplits">Flag if non splitted data should be written or not.</param>
		/// <param name="splitKeyList">List if properties that should be written because projectfile is not first in list.</param>
		[GeneratedCodeAttribute("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (DefaultValue.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefaultValue)))
				{
					writer.WriteStartElement("DEFAULT-VALUE");
					DefaultValue.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (Max.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Max)))
				{
					writer.WriteStartElement("MAX");
					Max.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (Min.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Min)))
				{
					writer.WriteStartElement("MIN");
					Min.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		#region IEcucParameterDef

		#region Splittables
		
		/// <summary>
		/// <para>
		/// List of current AutosarProjectFiles, which reference this element.
		/// </para>
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		/// <summary>
		/// <para>
		/// List of current AutosarProjectFiles, which reference this element.
		/// </para>
		/// </summary>				
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get 
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if(!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// <para>
		/// List of current AutosarProjectFiles, which reference this element.
		/// </para>
		/// </summary>		
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return EcucFloatParamDefStatic.AutosarProjectFileRefs = EcucFloatParamDefStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
			}
		}

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		
		/// <summary>
		/// <para>
		/// The ActiveSplitCarrierRef ist just a virutal property and not stored to xml.
		/// </para>
		/// </summary>		
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return EcucFloatParamDefStatic.ActiveSplitCarrierRef = EcucFloatParamDefStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
			}
		}

		/// <summary>
		/// <para>
		/// Reference to the AutosarProjectFile, on which the composite split element is created.
		/// </para>
		/// </summary>		
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if(!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, s => CheckSetMainSplitCarrierRef(s));
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

        /// <summary>
        /// <para>
        /// Reference to the AutosarProjectFile, on which the composite split element is created.
        /// </para>
        /// </summary>		
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return EcucFloatParamDefStatic.MainSplitCarrierRef = EcucFloatParamDefStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
			}
		}

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

		/// <summary>
        /// <para>
        /// Readable presentation of the AutosarObjects split key.
        /// </para>
        /// </summary>        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return EcucFloatParamDefStatic.ReadableSplitKey = EcucFloatParamDefStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// <para>
        /// Indicates if the element has a unique AutosarProjectFile assignment.
        /// True, if all references to AutosarProjectFiles can be set without problems.
        /// Returns false if:
        /// - Multiple AutosarProjectFile references cannot be set uniquely.
        /// - The distinct value of references to (split) owners is > 1.
        /// </para>
        /// </summary>        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if(!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// <para>
        /// Indicates if the element has a unique AutosarProjectFile assignment.
        /// True, if all references to AutosarProjectFiles can be set without problems.
        /// Returns false if:
        /// - Multiple AutosarProjectFile references cannot be set uniquely.
        /// - The distinct value of references to (split) owners is > 1.
        /// </para>
        /// </summary>        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

		
		
		/// <summary>
		/// <para>
		/// Returns a list of the current AutosarProjectFiles, which reference this element.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (!AutosarProjectFileRefs.Any() && IsSplitable)
			{
				return base.GetAutosarProjectFileRefs();
			}
			return AutosarProjectFileRefs;
		}
		
		/// <summary>
		/// <para>
		/// Indicates if the element has a unique AutosarProjectFile assignment.
		/// True, if all references to AutosarProjectFiles can be set without problems.
		/// Returns false if:
		/// - Multiple AutosarProjectFile references cannot be set uniquely.
		/// - The distinct value of references to (split) owners is > 1.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// <para>
		/// Indicates whether this element belongs to the given AutosarProjectFile.
		/// </para>
		/// </summary>
		/// <param name="file">The AutosarProjectFile to check.</param>
		/// <returns>True if given AutosarProjectFile is one of the AutosarProjectFiles where this element is stored.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// <para>
		/// Moves this element from source AutosarProjectFile to target AutosarProjectFile.
		/// </para>
		/// </summary>
		/// <param name="source">Source AutosarProjectFile.</param>
		/// <param name="target">Target AutosarProjectFile.</param>
		/// <seealso cref="CanMoveToAutosarProjectFile"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) 
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// <para>
		/// Checks if move from source AutosarProjectFile to target AutosarProjectFile is possible.
		/// </para>
		/// </summary>
		/// <param name="source">Source AutosarProjectFile.</param>
		/// <param name="target">Target AutosarProjectFile.</param>
		/// <returns>True, if move is possible, so target is set new in this element.</returns>
		/// <seealso cref="MoveToAutosarProjectFile"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// <para>
		/// Moves this element on given AutosarProjectFile.
		/// </para>
		/// </summary>
		/// <param name="target">AutosarProjectFile target file.</param>
		/// <seealso cref="CanMoveToThisAutosarProjectFileOnly"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}
		
		/// <summary>
		/// <para>
		/// Checks if move on given AutosarProjectFile is allowed.
		/// </para>
		/// </summary>
		/// <param name="target">Target AutosarProjectFile.</param>
		/// <returns>True, if move is possible, so target is set new in this element.</returns>
		/// <seealso cref="MoveToThisAutosarProjectFileOnly"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// <para>
		/// Adds a split in the given AutosarProjectFile.
		/// </para>
		/// </summary>
		/// <param name="target">Split to be added in this AutosarProjectFile.</param>
		/// <seealso cref="CanAddSplitToAutosarProjectFile"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		/// <summary>
		/// <para>
		/// Checks if add of new split to AutosarProjectFile is allowed.
		/// </para>
		/// </summary>
		/// <param name="target">Target AutosarProjectFile.</param>
		/// <returns>True if add this split is possible.</returns>
		/// <seealso cref="AddSplitToAutosarProjectFile"/>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// <para>
		/// Gets the AutosarProjectFile, which can be used to create new splittable.
		/// First, if possible, it returns the AutosarProjectFile of the current ActiveSplitCarrier.
		/// </para>
		/// </summary>
		/// <returns>Usable AutosarProjectFile.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// <para>
		/// Gets the SplitCarrier that is parent of this split element.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		#region Helper methods for edit middleware

		/// <summary>
		/// <para>
		/// Do not use this method directly. Internal use only.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// <para>
		/// Do not use this method directly. Internal use only.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// <para>
		/// Do not use this method directly. Internal use only.
		/// </para>
		/// </summary>
		/// <returns>List of referenced AutosarProjectFiles without fallback option.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		#endregion

		/// <summary>
		/// <para>
		/// Initializes reference(s) to projects.
		/// </para>
		/// </summary>
		/// <param name="suppressEvent">True, to suppress .</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// <para>
		/// Method to delete an element.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}
   
		/// <summary>
		/// <para>
		/// This method is intended for internal use only, as it is part of the services for clone support.
		/// It initializes this element after a deep copy and clears its AutosarProjectFile references.
		/// </para>
		/// </summary>
		/// <param name="copyProtocol">Context for copying. Contains all copied elements until now and allows copying referrables.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			this.AutosarProjectFileRefs.Clear();
		}
        
		/// <summary>
		/// <para>
		/// Sets the owner. The split behavior of the element has to be handled, specific for the element.
		/// </para>
		/// </summary>
		/// <param name="value">The owner element.</param>
		/// <returns>An ElementCheckResult.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (Owner != null)
			{
				if (IsSplitable)
				{
					Splittables.StoreForMove(this);
				}
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// <para>
		/// Determines whether this element is splittable.
		/// </para>
		/// </summary>
		/// <value>True if this element is splittable, false if not.</value>
        public override bool IsSplitable
		{
			get
			{
				return Owner != null && Owner is IEcucParamConfContainerDef && ((BaseElement)Owner).IsSplitable;
			}
		}

		/// <summary>
		/// <para>
		/// Notifies that the structure of the ownership tree has changed.
		/// </para>
		/// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// <para>
		/// Used for splitting to delete all non splitted data in element.
		/// </para>
		/// </summary>
		/// <param name="splitKeyList">The split key list that defines non splitted / splitted elements for AutosarProjectFile.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if(!splitKeyList.Contains(DefaultValue))
			{
				DefaultValue.Clear();
			}
			if(!splitKeyList.Contains(Max))
			{
				Max.Clear();
			}
			if(!splitKeyList.Contains(Min))
			{
				Min.Clear();
			}
		}

		/// <summary>
		/// <para>
		/// Gets whether non splits are available in the fragment.
		/// </para>
		/// </summary>
		/// <param name="node">Node to check.</param>
		/// <param name="splitKeyList">Split key list to consider.</param>
		/// <returns>True, if non splits are available.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if(base.HasNonSplits(node, splitKeyList))
			{ 
				return true;
			}
			if((splitKeyList.Contains("DEFAULT-VALUE") == false && node.Element(node.Name.Namespace + "DEFAULT-VALUE") != null) ||
			(splitKeyList.Contains("MAX") == false && node.Element(node.Name.Namespace + "MAX") != null) ||
			(splitKeyList.Contains("MIN") == false && node.Element(node.Name.Namespace + "MIN") != null))
			{ 
				return true;
			}
			return false;
		}

		/// <summary>
		/// <para>
		/// Gets whether non splits are available in this element.
		/// </para>
		/// </summary>
		/// <param name="splitKeyList">The split key list, which contains the splittable properties of this element that are contained in this split.</param>
		/// <returns>True if all are fittting, false if not.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			bool baseHasNonSplits = base.HasNonSplits(splitKeyList);
			if(baseHasNonSplits)
			{ 
				return true;
			}
			if((splitKeyList.Contains(DefaultValue) == false && DefaultValue.Value != null) ||
			(splitKeyList.Contains(Max) == false && Max.Value != null) ||
			(splitKeyList.Contains(Min) == false && Min.Value != null))
			{ 
				return true;
			}
			return false;
		}

		/// <summary>
		/// <para>
		/// Fills the list with the splittable properties of this element that are contained in this split.
		/// </para>
		/// </summary>
		/// <param name="splitKeyList">The SplitKeyList to fill with data.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
		}

		/// <summary>
		/// <para>
		/// Parses the node for the node split key.
		/// </para>
		/// </summary>
		/// <param name="owner">Owner ARObject.</param>
		/// <param name="node">AutosarProjectFileElement node.</param>
		/// <returns>SplitKey as string.</returns>
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
		{
			return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
		}	

		/// <summary>
		/// <para>
		/// Gets the unique split key.
		/// </para>
		/// </summary>
		/// <returns>SplitKey as string.</returns>
        public override string SplitKey()
		{
			return this.ShortName.Value;
		}
		#endregion
		#endregion
		
	}
#endregion
	
}
