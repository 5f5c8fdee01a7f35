using System.CodeDom.Compiler;
using System.Collections.Generic;

using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// This element represents the internal behavior of a BswModuleDescription.
    /// </summary>
    public partial class BswInternalBehavior : InternalBehavior, IBswInternalBehavior
    {
        #region  Metadata

        /// <summary>
        /// Gets collection of receptionPolicys elements contained in the BswInternalBehavior.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswQueuedDataReceptionPolicy> ReceptionPolicys
        {
            get
            {
                receptionPolicysDescriptor ??= new CreateableListDescriptor<IBswQueuedDataReceptionPolicy, BswQueuedDataReceptionPolicy>();
                if (!receptionPolicysDescriptor.IsInitialized)
                {
                    receptionPolicysDescriptor.Initialize(this, ReceptionPolicysStatic, () => new BswQueuedDataReceptionPolicy(this));
                }

                return receptionPolicysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ReceptionPolicysStatic => BswInternalBehaviorStatic.ReceptionPolicys ??= new ListDescriptorStatic("ReceptionPolicys");

        /// <summary>
        /// Gets collection of distinguishedPartitions elements contained in the BswInternalBehavior.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswDistinguishedPartition> DistinguishedPartitions
        {
            get
            {
                distinguishedPartitionsDescriptor ??= new CreateableListDescriptor<IBswDistinguishedPartition, BswDistinguishedPartition>();
                if (!distinguishedPartitionsDescriptor.IsInitialized)
                {
                    distinguishedPartitionsDescriptor.Initialize(this, DistinguishedPartitionsStatic, () => new BswDistinguishedPartition(this.CreateNewDefaultName("DistinguishedPartition"), this));
                }

                return distinguishedPartitionsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DistinguishedPartitionsStatic => BswInternalBehaviorStatic.DistinguishedPartitions ??= new ListDescriptorStatic("DistinguishedPartitions");
        #endregion

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }

            foreach (ISplittable element in base.GetSplittables())
            {
                yield return element;
            }

            foreach (IVariableDataPrototype element in ArTypedPerInstanceMemorys)
            {
                yield return element;
            }

            foreach (IBswPerInstanceMemoryPolicy element in BswPerInstanceMemoryPolicys)
            {
                yield return element;
            }

            foreach (IBswClientPolicy element in ClientPolicys)
            {
                yield return element;
            }

            foreach (IBswExclusiveAreaPolicy element in ExclusiveAreaPolicys)
            {
                yield return element;
            }

            foreach (IIncludedDataTypeSet element in IncludedDataTypeSets)
            {
                yield return element;
            }

            foreach (IIncludedModeDeclarationGroupSet element in IncludedModeDeclarationGroupSets)
            {
                yield return element;
            }

            foreach (IBswInternalTriggeringPointPolicy element in InternalTriggeringPointPolicys)
            {
                yield return element;
            }

            foreach (IBswParameterPolicy element in ParameterPolicys)
            {
                yield return element;
            }

            foreach (IBswReleasedTriggerPolicy element in ReleasedTriggerPolicys)
            {
                yield return element;
            }

            foreach (IBswDataSendPolicy element in SendPolicys)
            {
                yield return element;
            }

            foreach (IVariationPointProxy element in VariationPointProxys)
            {
                yield return element;
            }

            foreach (IBswInternalTriggeringPoint element in InternalTriggeringPoints)
            {
                yield return element;
            }

            foreach (IBswModuleEntity element in Entitys)
            {
                yield return element;
            }

            foreach (IBswEvent element in Events)
            {
                yield return element;
            }

            foreach (IBswTriggerDirectImplementation element in TriggerDirectImplementations)
            {
                yield return element;
            }

            foreach (IBswModeSenderPolicy element in ModeSenderPolicys)
            {
                yield return element;
            }

            foreach (IBswModeReceiverPolicy element in ModeReceiverPolicys)
            {
                yield return element;
            }

            foreach (IBswServiceDependency element in ServiceDependencys)
            {
                yield return element;
            }

            foreach (IParameterDataPrototype element in PerInstanceParameters)
            {
                yield return element;
            }

            foreach (IBswSchedulerNamePrefix element in SchedulerNamePrefixs)
            {
                yield return element;
            }

            foreach (IBswQueuedDataReceptionPolicy element in ReceptionPolicys)
            {
                yield return element;
            }

            foreach (IBswDistinguishedPartition element in DistinguishedPartitions)
            {
                yield return element;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement? newOwner, ICopyProtocol copyProtocol)
        {
            return new BswInternalBehavior(this, newOwner, copyProtocol);
        }
    }

}
