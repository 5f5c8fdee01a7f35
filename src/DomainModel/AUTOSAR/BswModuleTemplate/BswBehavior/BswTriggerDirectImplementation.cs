using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.Schema;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	/// <summary>
	/// This role element can use to configure an implementation of a trigger provided by the BSW module for the
	/// RTE i.e. provide an existing direct or synchronous trigger corresponding to a software generation e.g.
	/// for Cat-2-ISRs or for Tasks depending on the content of this role element.
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextID(Context.SoftwareModels, 1000, 121)]
	public class BswTriggerDirectImplementation :
			ARObject,
			IBswTriggerDirectImplementation
	{
		#region constructors
		[GeneratedCode("AR", "")]
		public BswTriggerDirectImplementation(BaseElement owner)
			: base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected BswTriggerDirectImplementation(BswTriggerDirectImplementation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		#endregion constructors

		#region attribute Cat2IsrBlueprintValue
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> cat2IsrBlueprintValueDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Cat2IsrBlueprintValue
		{
			get
			{
				cat2IsrBlueprintValueDescriptor = cat2IsrBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if (!cat2IsrBlueprintValueDescriptor.IsInitialized)
				{
					cat2IsrBlueprintValueDescriptor.Initialize(this, Cat2IsrBlueprintValueStatic, true);
				}
				return cat2IsrBlueprintValueDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Cat2IsrBlueprintValueStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.Cat2IsrBlueprintValue ?? (BswTriggerDirectImplementationStatic.Cat2IsrBlueprintValue = new PrimitiveDescriptorStatic("Cat2IsrBlueprintValue"));
			}
		}

		#endregion attribute Cat2IsrBlueprintValue

		#region attribute Cat2IsrNamePattern
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> cat2IsrNamePatternDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Cat2IsrNamePattern
		{
			get
			{
				cat2IsrNamePatternDescriptor = cat2IsrNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if (!cat2IsrNamePatternDescriptor.IsInitialized)
				{
					cat2IsrNamePatternDescriptor.Initialize(this, Cat2IsrNamePatternStatic, true);
				}
				return cat2IsrNamePatternDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Cat2IsrNamePatternStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.Cat2IsrNamePattern ?? (BswTriggerDirectImplementationStatic.Cat2IsrNamePattern = new PrimitiveDescriptorStatic("Cat2IsrNamePattern"));
			}
		}

		#endregion attribute Cat2IsrNamePattern

		#region attribute TaskBlueprintValue
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> taskBlueprintValueDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> TaskBlueprintValue
		{
			get
			{
				taskBlueprintValueDescriptor = taskBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
				if (!taskBlueprintValueDescriptor.IsInitialized)
				{
					taskBlueprintValueDescriptor.Initialize(this, TaskBlueprintValueStatic, true);
				}
				return taskBlueprintValueDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TaskBlueprintValueStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.TaskBlueprintValue ?? (BswTriggerDirectImplementationStatic.TaskBlueprintValue = new PrimitiveDescriptorStatic("TaskBlueprintValue"));
			}
		}

		#endregion attribute TaskBlueprintValue

		#region attribute TaskNamePattern
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> taskNamePatternDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> TaskNamePattern
		{
			get
			{
				taskNamePatternDescriptor = taskNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
				if (!taskNamePatternDescriptor.IsInitialized)
				{
					taskNamePatternDescriptor.Initialize(this, TaskNamePatternStatic, true);
				}
				return taskNamePatternDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TaskNamePatternStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.TaskNamePattern ?? (BswTriggerDirectImplementationStatic.TaskNamePattern = new PrimitiveDescriptorStatic("TaskNamePattern"));
			}
		}

		#endregion attribute TaskNamePattern

		#region element Cat2Isr
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> cat2IsrDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Cat2Isr
		{
			get
			{
				cat2IsrDescriptor = cat2IsrDescriptor ?? new PrimitiveDescriptor<string>();
				if (!cat2IsrDescriptor.IsInitialized)
				{
					cat2IsrDescriptor.Initialize(this, Cat2IsrStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
				}
				return cat2IsrDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic Cat2IsrStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.Cat2Isr ?? (BswTriggerDirectImplementationStatic.Cat2Isr = new PrimitiveDescriptorStatic("Cat2Isr"));
			}
		}

		#endregion element Cat2Isr

		#region element MasteredTriggerRef
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)]
		private ARPropertyDescriptor<ITrigger> masteredTriggerRefDescriptor;

		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<ITrigger> MasteredTriggerRef
		{
			get
			{
				masteredTriggerRefDescriptor = masteredTriggerRefDescriptor ?? new ARPropertyDescriptor<ITrigger>();
				if (!masteredTriggerRefDescriptor.IsInitialized)
				{
					masteredTriggerRefDescriptor.Initialize(this, MasteredTriggerRefStatic);
				}
				return masteredTriggerRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic MasteredTriggerRefStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.MasteredTriggerRef ?? (BswTriggerDirectImplementationStatic.MasteredTriggerRef = new PropertyDescriptorStatic("MasteredTriggerRef"));
			}
		}

		#endregion element MasteredTriggerRef

		#region element Task
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private PrimitiveDescriptor<string> taskDescriptor;

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<string> Task
		{
			get
			{
				taskDescriptor = taskDescriptor ?? new PrimitiveDescriptor<string>();
				if (!taskDescriptor.IsInitialized)
				{
					taskDescriptor.Initialize(this, TaskStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
				}
				return taskDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic TaskStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.Task ?? (BswTriggerDirectImplementationStatic.Task = new PrimitiveDescriptorStatic("Task"));
			}
		}

		#endregion element Task

		#region element VariationPoint
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
				{
					variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
				}
				return variationPointDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.VariationPoint ?? (BswTriggerDirectImplementationStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
			}
		}

		#endregion element VariationPoint

		#region reader and writer
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswTriggerDirectImplementation(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XAttribute attribute;
			if ((attribute = node.Element(node.Name.Namespace + "CAT-2-ISR")?.Attribute("BLUEPRINT-VALUE")) != null)
			{
				Cat2IsrBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Cat2IsrBlueprintValue.Set(null);
			}
			if ((attribute = node.Element(node.Name.Namespace + "CAT-2-ISR")?.Attribute("NAME-PATTERN")) != null)
			{
				Cat2IsrNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				Cat2IsrNamePattern.Set(null);
			}
			if ((attribute = node.Element(node.Name.Namespace + "TASK")?.Attribute("BLUEPRINT-VALUE")) != null)
			{
				TaskBlueprintValue.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				TaskBlueprintValue.Set(null);
			}
			if ((attribute = node.Element(node.Name.Namespace + "TASK")?.Attribute("NAME-PATTERN")) != null)
			{
				TaskNamePattern.Set((string)attribute);
			}
			else if (clearNonSplits)
			{
				TaskNamePattern.Set(null);
			}
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "CAT-2-ISR")) != null)
			{
				if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
				{
					Cat2IsrBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					Cat2IsrBlueprintValue.Set(null);
				}
				if ((attribute = element.Attribute("NAME-PATTERN")) != null)
				{
					Cat2IsrNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					Cat2IsrNamePattern.Set(null);
				}
				Cat2Isr.Set(element.Value == string.Empty ? null : element.Value);
			}
			else if (clearNonSplits)
			{
				Cat2Isr.Set(null);
			}
			if ((element = node.Element(node.Name.Namespace + "MASTERED-TRIGGER-REF")) != null)
			{
				MasteredTriggerRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
			}
			else if (clearNonSplits && MasteredTriggerRef.Value != null)
			{
				MasteredTriggerRef.Clear();
			}
			if ((element = node.Element(node.Name.Namespace + "TASK")) != null)
			{
				if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
				{
					TaskBlueprintValue.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					TaskBlueprintValue.Set(null);
				}
				if ((attribute = element.Attribute("NAME-PATTERN")) != null)
				{
					TaskNamePattern.Set((string)attribute);
				}
				else if (clearNonSplits)
				{
					TaskNamePattern.Set(null);
				}
				Task.Set(element.Value == string.Empty ? null : element.Value);
			}
			else if (clearNonSplits)
			{
				Task.Set(null);
			}
			if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null)
				{
					VariationPoint.SetNew();
				}
				((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol);
			}
			else if (clearNonSplits && VariationPoint.Value != null)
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
			if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Cat2Isr))
			{
				if (!string.IsNullOrEmpty(Cat2IsrBlueprintValue.Value) || !string.IsNullOrEmpty(Cat2IsrNamePattern.Value))
				{
					if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Cat2Isr, "[a-zA-Z][a-zA-Z0-9_]*", Cat2IsrBlueprintValue, Cat2IsrNamePattern))
					{
						writer.WriteStartElement("CAT-2-ISR");
						if (!string.IsNullOrEmpty(Cat2IsrBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", Cat2IsrBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(Cat2IsrNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", Cat2IsrNamePattern.Value);
						}
						writer.WriteString(Cat2Isr.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(Cat2Isr.Value))
				{
					writer.WriteElementString("CAT-2-ISR", Cat2Isr.Value);
				}
			}
			if (!string.IsNullOrEmpty(MasteredTriggerRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(MasteredTriggerRef))
				{
					XmlReaderHelper.WriteObjectReference(writer, MasteredTriggerRef.AUTOSARReference, "MASTERED-TRIGGER-REF");
				}
			}
			if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Task))
			{
				if (!string.IsNullOrEmpty(TaskBlueprintValue.Value) || !string.IsNullOrEmpty(TaskNamePattern.Value))
				{
					if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Task, "[a-zA-Z][a-zA-Z0-9_]*", TaskBlueprintValue, TaskNamePattern))
					{
						writer.WriteStartElement("TASK");
						if (!string.IsNullOrEmpty(TaskBlueprintValue.Value))
						{
							writer.WriteAttributeString("BLUEPRINT-VALUE", TaskBlueprintValue.Value);
						}
						if (!string.IsNullOrEmpty(TaskNamePattern.Value))
						{
							writer.WriteAttributeString("NAME-PATTERN", TaskNamePattern.Value);
						}
						writer.WriteString(Task.Value);
						writer.WriteEndElement();
					}
				}
				else if (!string.IsNullOrEmpty(Task.Value))
				{
					writer.WriteElementString("TASK", Task.Value);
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
		#endregion reader and writer

		#region AutosarEntityGenerator generated code
		#region element AutosarProjectFileRefs
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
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

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.AutosarProjectFileRefs ?? (BswTriggerDirectImplementationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
			}
		}

		#endregion element AutosarProjectFileRefs

		#region attribute ActiveSplitCarrierRef
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!activeSplitCarrierRefDescriptor.IsInitialized)
				{
					activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
				}
				return activeSplitCarrierRefDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.ActiveSplitCarrierRef ?? (BswTriggerDirectImplementationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
			}
		}

		#endregion attribute ActiveSplitCarrierRef

		#region attribute MainSplitCarrierRef
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 0x7FFFFFFC)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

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

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.MainSplitCarrierRef ?? (BswTriggerDirectImplementationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
			}
		}

		#endregion attribute MainSplitCarrierRef

		#region element ReadableSplitKey
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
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

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				return BswTriggerDirectImplementationStatic.ReadableSplitKey ?? (BswTriggerDirectImplementationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
			}
		}

		#endregion element ReadableSplitKey

		#region element UniqueAutosarProjectFileAssignment
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
						() => HasUniqueAutosarProjectFile());
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
			}
		}

		#endregion element UniqueAutosarProjectFileAssignment

		#region service methods for ISplittable roles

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
			Splittables.AddSplitToAutosarProjectFile(this, target);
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

		#region service methods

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
		#endregion service methods

		#region AutosarEntityCodeManager generated code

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
			foreach (var file in GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(Cat2Isr))
			{
				Cat2Isr.Set(null);
			}
			if (!splitKeyList.Contains(MasteredTriggerRef))
			{
				MasteredTriggerRef.Clear();
			}
			if (!splitKeyList.Contains(Task))
			{
				Task.Set(null);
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
			if (!splitKeyList.Contains("CAT-2-ISR") && node.Element(node.Name.Namespace + "CAT-2-ISR") != null
				|| !splitKeyList.Contains("MASTERED-TRIGGER-REF") && node.Element(node.Name.Namespace + "MASTERED-TRIGGER-REF") != null
				|| !splitKeyList.Contains("TASK") && node.Element(node.Name.Namespace + "TASK") != null
				|| !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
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
			if (!splitKeyList.Contains(Cat2Isr) && Cat2Isr.Value != null
				|| !splitKeyList.Contains(MasteredTriggerRef) && MasteredTriggerRef.Value != null
				|| !splitKeyList.Contains(Task) && Task.Value != null
				|| !splitKeyList.Contains(VariationPoint) && VariationPoint.Value != null)
			{
				return true;
			}
			return false;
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
			splitKeyList.Add(MasteredTriggerRef);
			splitKeyList.Add(VariationPoint);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var result = string.Empty;
			if (!string.IsNullOrEmpty(owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "MASTERED-TRIGGER-REF"))))
			{
				result = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "MASTERED-TRIGGER-REF"));
			}
			var varpoint = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(varpoint))
			{
				result = $"{result},{varpoint}";
			}
			return result;
		}

		public override string SplitKey()
		{
			var result = string.Empty;
			if (!string.IsNullOrEmpty(MasteredTriggerRef.AUTOSARReference.AbsolutePath()))
			{
				result = MasteredTriggerRef.AUTOSARReference.AbsolutePath();
			}
			var varpoint = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(varpoint))
			{
				result = $"{result},{varpoint}";
			}
			return result;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}
			return result;
		}

		#endregion
		#endregion
	}
}
