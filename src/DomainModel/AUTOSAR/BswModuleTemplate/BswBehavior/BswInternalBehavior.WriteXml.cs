using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.CodeDom.Compiler;
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

public partial class BswInternalBehavior : InternalBehavior, IObjectReferedObserver, IBswInternalBehavior, IInternalBehavior, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, ISplitCarrier, ISplittable, IElementRefs, ISourceElementRefs, IContextElementRef, ITargetRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef, IAtpClassifier, IAtpFeature, IAtpStructureElement
{
	//-------------------------------------------------------------
	// WriteToXml
	//-------------------------------------------------------------
	[GeneratedCode("ARXML", "")]
	public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
	{
		writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

		splitKeyList = new HashSet<IBaseDescriptor>();
		FillSplitKeyList(splitKeyList);

		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

		if (ArTypedPerInstanceMemorys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ArTypedPerInstanceMemorys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("AR-TYPED-PER-INSTANCE-MEMORYS");
				foreach (var item in ArTypedPerInstanceMemorys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (BswPerInstanceMemoryPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || BswPerInstanceMemoryPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("BSW-PER-INSTANCE-MEMORY-POLICYS");
				foreach (var item in BswPerInstanceMemoryPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-PER-INSTANCE-MEMORY-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ClientPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ClientPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("CLIENT-POLICYS");
				foreach (var item in ClientPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-CLIENT-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ExclusiveAreaPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ExclusiveAreaPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("EXCLUSIVE-AREA-POLICYS");
				foreach (var item in ExclusiveAreaPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-EXCLUSIVE-AREA-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (IncludedDataTypeSets.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || IncludedDataTypeSets.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("INCLUDED-DATA-TYPE-SETS");
				foreach (var item in IncludedDataTypeSets)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("INCLUDED-DATA-TYPE-SET");
					item.WriteToXml(writer, null, true, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (IncludedModeDeclarationGroupSets.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || IncludedModeDeclarationGroupSets.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SETS");
				foreach (var item in IncludedModeDeclarationGroupSets)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("INCLUDED-MODE-DECLARATION-GROUP-SET");
					item.WriteToXml(writer, null, true, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (InternalTriggeringPointPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || InternalTriggeringPointPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("INTERNAL-TRIGGERING-POINT-POLICYS");
				foreach (var item in InternalTriggeringPointPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ParameterPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ParameterPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("PARAMETER-POLICYS");
				foreach (var item in ParameterPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-PARAMETER-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ReleasedTriggerPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ReleasedTriggerPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("RELEASED-TRIGGER-POLICYS");
				foreach (var item in ReleasedTriggerPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-RELEASED-TRIGGER-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (SendPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || SendPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("SEND-POLICYS");
				foreach (var item in SendPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-DATA-SEND-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (VariationPointProxys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || VariationPointProxys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("VARIATION-POINT-PROXYS");
				foreach (var item in VariationPointProxys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("VARIATION-POINT-PROXY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (InternalTriggeringPoints.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || InternalTriggeringPoints.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("INTERNAL-TRIGGERING-POINTS");
				foreach (var item in InternalTriggeringPoints)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (Entitys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || Entitys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("ENTITYS");
				foreach (var item in Entitys)
				{
					if (item.GetType() == typeof(BswCalledEntity))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-CALLED-ENTITY");
					}
					else if (item.GetType() == typeof(BswInterruptEntity))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-INTERRUPT-ENTITY");
					}
					else if (item.GetType() == typeof(BswSchedulableEntity))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-SCHEDULABLE-ENTITY");
					}
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (Events.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || Events.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("EVENTS");
				foreach (var item in Events)
				{
					if (item.GetType() == typeof(BswAsynchronousServerCallReturnsEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT");
					}
					else if (item.GetType() == typeof(BswBackgroundEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-BACKGROUND-EVENT");
					}
					else if (item.GetType() == typeof(BswDataReceivedEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-DATA-RECEIVED-EVENT");
					}
					else if (item.GetType() == typeof(BswExternalTriggerOccurredEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT");
					}
					else if (item.GetType() == typeof(BswInternalTriggerOccurredEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-INTERNAL-TRIGGER-OCCURRED-EVENT");
					}
					else if (item.GetType() == typeof(BswInterruptEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-INTERRUPT-EVENT");
					}
					else if (item.GetType() == typeof(BswModeManagerErrorEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-MODE-MANAGER-ERROR-EVENT");
					}
					else if (item.GetType() == typeof(BswModeSwitchEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-MODE-SWITCH-EVENT");
					}
					else if (item.GetType() == typeof(BswModeSwitchedAckEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-MODE-SWITCHED-ACK-EVENT");
					}
					else if (item.GetType() == typeof(BswOperationInvokedEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-OPERATION-INVOKED-EVENT");
					}
					else if (item.GetType() == typeof(BswOsTaskExecutionEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-OS-TASK-EXECUTION-EVENT");
					}
					else if (item.GetType() == typeof(BswTimingEvent))
					{
						if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							continue;
						}
						writer.WriteStartElement("BSW-TIMING-EVENT");
					}
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (TriggerDirectImplementations.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || TriggerDirectImplementations.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("TRIGGER-DIRECT-IMPLEMENTATIONS");
				foreach (var item in TriggerDirectImplementations)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-TRIGGER-DIRECT-IMPLEMENTATION");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ModeSenderPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ModeSenderPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("MODE-SENDER-POLICYS");
				foreach (var item in ModeSenderPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-MODE-SENDER-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ModeReceiverPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ModeReceiverPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("MODE-RECEIVER-POLICYS");
				foreach (var item in ModeReceiverPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-MODE-RECEIVER-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ServiceDependencys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ServiceDependencys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("SERVICE-DEPENDENCYS");
				foreach (var item in ServiceDependencys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-SERVICE-DEPENDENCY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (PerInstanceParameters.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || PerInstanceParameters.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("PER-INSTANCE-PARAMETERS");
				foreach (var item in PerInstanceParameters)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (SchedulerNamePrefixs.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || SchedulerNamePrefixs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("SCHEDULER-NAME-PREFIXS");
				foreach (var item in SchedulerNamePrefixs)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-SCHEDULER-NAME-PREFIX");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (ReceptionPolicys.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || ReceptionPolicys.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("RECEPTION-POLICYS");
				foreach (var item in ReceptionPolicys)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-QUEUED-DATA-RECEPTION-POLICY");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		if (DistinguishedPartitions.Count > 0)
		{
			if (!IsSplitable || autosarProjectFile == null || DistinguishedPartitions.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
			{
				writer.WriteStartElement("DISTINGUISHED-PARTITIONS");
				foreach (var item in DistinguishedPartitions)
				{
					// no choice
					if (IsSplitable && autosarProjectFile != null && !item.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						continue;
					}
					writer.WriteStartElement("BSW-DISTINGUISHED-PARTITION");
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
	}
}
