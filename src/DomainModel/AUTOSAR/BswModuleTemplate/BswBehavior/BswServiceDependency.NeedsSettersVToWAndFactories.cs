using System;
using System.CodeDom.Compiler;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    public partial class BswServiceDependency : ARObject, IBswServiceDependency, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceDependency, ISplitCarrier, ISplittable
    {
        internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor, IPropertyDescriptor<IServiceNeeds>, IBaseDescriptor, global::System.ComponentModel.INotifyPropertyChanged
        {
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewVendorSpecificServiceNeeds(out IVendorSpecificServiceNeeds value, bool configure = false)
            {
                return TrySetNewGeneric<VendorSpecificServiceNeeds, IVendorSpecificServiceNeeds>(() => new VendorSpecificServiceNeeds((global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewVendorSpecificServiceNeeds()
            {
                return CheckSetNewGeneric<VendorSpecificServiceNeeds>(null);
            }

            [GeneratedCode("AR", "")]
            public IWarningIndicatorRequestedBitNeeds SetNewWarningIndicatorRequestedBitNeeds(bool configure = false)
            {
                IWarningIndicatorRequestedBitNeeds result;
                BaseElement.EvaluateResultForException(TrySetNewWarningIndicatorRequestedBitNeeds(out result, configure));
                return result;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewWarningIndicatorRequestedBitNeeds(out IWarningIndicatorRequestedBitNeeds value, bool configure = false)
            {
                return TrySetNewGeneric<WarningIndicatorRequestedBitNeeds, IWarningIndicatorRequestedBitNeeds>(() => new WarningIndicatorRequestedBitNeeds((global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewWarningIndicatorRequestedBitNeeds()
            {
                return CheckSetNewGeneric<WarningIndicatorRequestedBitNeeds>(null);
            }

            public ServiceNeedsDescriptor()
            {
            }

            private global::System.Object DoSetNewBswMgrNeeds()
            {
                return SetNewBswMgrNeeds(false);
            }

            private global::System.Object DoSetNewComMgrUserNeeds()
            {
                return SetNewComMgrUserNeeds(false);
            }

            private global::System.Object DoSetNewCryptoCertificateKeySlotNeeds()
            {
                return SetNewCryptoCertificateKeySlotNeeds(false);
            }

            private global::System.Object DoSetNewCryptoKeyManagementNeeds()
            {
                return SetNewCryptoKeyManagementNeeds(false);
            }

            private global::System.Object DoSetNewCryptoServiceJobNeeds()
            {
                return SetNewCryptoServiceJobNeeds(false);
            }

            private global::System.Object DoSetNewCryptoServiceNeeds()
            {
                return SetNewCryptoServiceNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticClearConditionNeeds()
            {
                return SetNewDiagnosticClearConditionNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticCommunicationManagerNeeds()
            {
                return SetNewDiagnosticCommunicationManagerNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticComponentNeeds()
            {
                return SetNewDiagnosticComponentNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticControlNeeds()
            {
                return SetNewDiagnosticControlNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticEnableConditionNeeds()
            {
                return SetNewDiagnosticEnableConditionNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticEventInfoNeeds()
            {
                return SetNewDiagnosticEventInfoNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticEventManagerNeeds()
            {
                return SetNewDiagnosticEventManagerNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticEventNeeds()
            {
                return SetNewDiagnosticEventNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticGenericUdsNeeds()
            {
                return SetNewDiagnosticGenericUdsNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticIndicatorNeeds()
            {
                return SetNewDiagnosticIndicatorNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticIoControlNeeds()
            {
                return SetNewDiagnosticIoControlNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticOperationCycleNeeds()
            {
                return SetNewDiagnosticOperationCycleNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticRequestFileTransferNeeds()
            {
                return SetNewDiagnosticRequestFileTransferNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticRoutineNeeds()
            {
                return SetNewDiagnosticRoutineNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticStorageConditionNeeds()
            {
                return SetNewDiagnosticStorageConditionNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticUploadDownloadNeeds()
            {
                return SetNewDiagnosticUploadDownloadNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticValueNeeds()
            {
                return SetNewDiagnosticValueNeeds(false);
            }

            private global::System.Object DoSetNewDiagnosticsCommunicationSecurityNeeds()
            {
                return SetNewDiagnosticsCommunicationSecurityNeeds(false);
            }

            private global::System.Object DoSetNewDltUserNeeds()
            {
                return SetNewDltUserNeeds(false);
            }

            private global::System.Object DoSetNewDoIpActivationLineNeeds()
            {
                return SetNewDoIpActivationLineNeeds(false);
            }

            private global::System.Object DoSetNewDoIpGidNeeds()
            {
                return SetNewDoIpGidNeeds(false);
            }

            private global::System.Object DoSetNewDoIpGidSynchronizationNeeds()
            {
                return SetNewDoIpGidSynchronizationNeeds(false);
            }

            private global::System.Object DoSetNewDoIpPowerModeStatusNeeds()
            {
                return SetNewDoIpPowerModeStatusNeeds(false);
            }

            private global::System.Object DoSetNewDoIpRoutingActivationAuthenticationNeeds()
            {
                return SetNewDoIpRoutingActivationAuthenticationNeeds(false);
            }

            private global::System.Object DoSetNewDoIpRoutingActivationConfirmationNeeds()
            {
                return SetNewDoIpRoutingActivationConfirmationNeeds(false);
            }

            private global::System.Object DoSetNewDtcStatusChangeNotificationNeeds()
            {
                return SetNewDtcStatusChangeNotificationNeeds(false);
            }

            private global::System.Object DoSetNewEcuStateMgrUserNeeds()
            {
                return SetNewEcuStateMgrUserNeeds(false);
            }

            private global::System.Object DoSetNewErrorTracerNeeds()
            {
                return SetNewErrorTracerNeeds(false);
            }

            private global::System.Object DoSetNewFunctionInhibitionAvailabilityNeeds()
            {
                return SetNewFunctionInhibitionAvailabilityNeeds(false);
            }

            private global::System.Object DoSetNewFunctionInhibitionNeeds()
            {
                return SetNewFunctionInhibitionNeeds(false);
            }

            private global::System.Object DoSetNewFurtherActionByteNeeds()
            {
                return SetNewFurtherActionByteNeeds(false);
            }

            private global::System.Object DoSetNewGlobalSupervisionNeeds()
            {
                return SetNewGlobalSupervisionNeeds(false);
            }

            private global::System.Object DoSetNewHardwareTestNeeds()
            {
                return SetNewHardwareTestNeeds(false);
            }

            private global::System.Object DoSetNewIdsMgrCustomTimestampNeeds()
            {
                return SetNewIdsMgrCustomTimestampNeeds(false);
            }

            private global::System.Object DoSetNewIdsMgrNeeds()
            {
                return SetNewIdsMgrNeeds(false);
            }

            private global::System.Object DoSetNewIndicatorStatusNeeds()
            {
                return SetNewIndicatorStatusNeeds(false);
            }

            private global::System.Object DoSetNewJ1939DcmDm19Support()
            {
                return SetNewJ1939DcmDm19Support(false);
            }

            private global::System.Object DoSetNewJ1939RmIncomingRequestServiceNeeds()
            {
                return SetNewJ1939RmIncomingRequestServiceNeeds(false);
            }

            private global::System.Object DoSetNewJ1939RmOutgoingRequestServiceNeeds()
            {
                return SetNewJ1939RmOutgoingRequestServiceNeeds(false);
            }

            private global::System.Object DoSetNewNvBlockNeeds()
            {
                return SetNewNvBlockNeeds(false);
            }

            private global::System.Object DoSetNewObdControlServiceNeeds()
            {
                return SetNewObdControlServiceNeeds(false);
            }

            private global::System.Object DoSetNewObdInfoServiceNeeds()
            {
                return SetNewObdInfoServiceNeeds(false);
            }

            private global::System.Object DoSetNewObdMonitorServiceNeeds()
            {
                return SetNewObdMonitorServiceNeeds(false);
            }

            private global::System.Object DoSetNewObdPidServiceNeeds()
            {
                return SetNewObdPidServiceNeeds(false);
            }

            private global::System.Object DoSetNewObdRatioDenominatorNeeds()
            {
                return SetNewObdRatioDenominatorNeeds(false);
            }

            private global::System.Object DoSetNewObdRatioServiceNeeds()
            {
                return SetNewObdRatioServiceNeeds(false);
            }

            private global::System.Object DoSetNewSecureOnBoardCommunicationNeeds()
            {
                return SetNewSecureOnBoardCommunicationNeeds(false);
            }

            private global::System.Object DoSetNewSupervisedEntityCheckpointNeeds()
            {
                return SetNewSupervisedEntityCheckpointNeeds(false);
            }

            private global::System.Object DoSetNewSupervisedEntityNeeds()
            {
                return SetNewSupervisedEntityNeeds(false);
            }

            private global::System.Object DoSetNewSyncTimeBaseMgrUserNeeds()
            {
                return SetNewSyncTimeBaseMgrUserNeeds(false);
            }

            private global::System.Object DoSetNewV2xDataManagerNeeds()
            {
                return SetNewV2xDataManagerNeeds(false);
            }

            private global::System.Object DoSetNewV2xFacUserNeeds()
            {
                return SetNewV2xFacUserNeeds(false);
            }

            private global::System.Object DoSetNewV2xMUserNeeds()
            {
                return SetNewV2xMUserNeeds(false);
            }

            private global::System.Object DoSetNewVendorSpecificServiceNeeds()
            {
                return SetNewVendorSpecificServiceNeeds(false);
            }

            private global::System.Object DoSetNewWarningIndicatorRequestedBitNeeds()
            {
                return SetNewWarningIndicatorRequestedBitNeeds(false);
            }

            private BswMgrNeeds DoGetNewAsBswMgrNeeds()
            {
                return new BswMgrNeeds((BswServiceDependency)this.Owner);
            }

            private ComMgrUserNeeds DoGetNewAsComMgrUserNeeds()
            {
                return new ComMgrUserNeeds((BswServiceDependency)this.Owner);
            }

            private CryptoCertificateKeySlotNeeds DoGetNewAsCryptoCertificateKeySlotNeeds()
            {
                return new CryptoCertificateKeySlotNeeds((BswServiceDependency)this.Owner);
            }

            private CryptoKeyManagementNeeds DoGetNewAsCryptoKeyManagementNeeds()
            {
                return new CryptoKeyManagementNeeds((BswServiceDependency)this.Owner);
            }

            private CryptoServiceJobNeeds DoGetNewAsCryptoServiceJobNeeds()
            {
                return new CryptoServiceJobNeeds((BswServiceDependency)this.Owner);
            }

            private CryptoServiceNeeds DoGetNewAsCryptoServiceNeeds()
            {
                return new CryptoServiceNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticClearConditionNeeds DoGetNewAsDiagnosticClearConditionNeeds()
            {
                return new DiagnosticClearConditionNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticCommunicationManagerNeeds DoGetNewAsDiagnosticCommunicationManagerNeeds()
            {
                return new DiagnosticCommunicationManagerNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticComponentNeeds DoGetNewAsDiagnosticComponentNeeds()
            {
                return new DiagnosticComponentNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticControlNeeds DoGetNewAsDiagnosticControlNeeds()
            {
                return new DiagnosticControlNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticEnableConditionNeeds DoGetNewAsDiagnosticEnableConditionNeeds()
            {
                return new DiagnosticEnableConditionNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticEventInfoNeeds DoGetNewAsDiagnosticEventInfoNeeds()
            {
                return new DiagnosticEventInfoNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticEventManagerNeeds DoGetNewAsDiagnosticEventManagerNeeds()
            {
                return new DiagnosticEventManagerNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticEventNeeds DoGetNewAsDiagnosticEventNeeds()
            {
                return new DiagnosticEventNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticGenericUdsNeeds DoGetNewAsDiagnosticGenericUdsNeeds()
            {
                return new DiagnosticGenericUdsNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticIndicatorNeeds DoGetNewAsDiagnosticIndicatorNeeds()
            {
                return new DiagnosticIndicatorNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticIoControlNeeds DoGetNewAsDiagnosticIoControlNeeds()
            {
                return new DiagnosticIoControlNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticOperationCycleNeeds DoGetNewAsDiagnosticOperationCycleNeeds()
            {
                return new DiagnosticOperationCycleNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticRequestFileTransferNeeds DoGetNewAsDiagnosticRequestFileTransferNeeds()
            {
                return new DiagnosticRequestFileTransferNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticRoutineNeeds DoGetNewAsDiagnosticRoutineNeeds()
            {
                return new DiagnosticRoutineNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticStorageConditionNeeds DoGetNewAsDiagnosticStorageConditionNeeds()
            {
                return new DiagnosticStorageConditionNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticUploadDownloadNeeds DoGetNewAsDiagnosticUploadDownloadNeeds()
            {
                return new DiagnosticUploadDownloadNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticValueNeeds DoGetNewAsDiagnosticValueNeeds()
            {
                return new DiagnosticValueNeeds((BswServiceDependency)this.Owner);
            }

            private DiagnosticsCommunicationSecurityNeeds DoGetNewAsDiagnosticsCommunicationSecurityNeeds()
            {
                return new DiagnosticsCommunicationSecurityNeeds((BswServiceDependency)this.Owner);
            }

            private DltUserNeeds DoGetNewAsDltUserNeeds()
            {
                return new DltUserNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpActivationLineNeeds DoGetNewAsDoIpActivationLineNeeds()
            {
                return new DoIpActivationLineNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpGidNeeds DoGetNewAsDoIpGidNeeds()
            {
                return new DoIpGidNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpGidSynchronizationNeeds DoGetNewAsDoIpGidSynchronizationNeeds()
            {
                return new DoIpGidSynchronizationNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpPowerModeStatusNeeds DoGetNewAsDoIpPowerModeStatusNeeds()
            {
                return new DoIpPowerModeStatusNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpRoutingActivationAuthenticationNeeds DoGetNewAsDoIpRoutingActivationAuthenticationNeeds()
            {
                return new DoIpRoutingActivationAuthenticationNeeds((BswServiceDependency)this.Owner);
            }

            private DoIpRoutingActivationConfirmationNeeds DoGetNewAsDoIpRoutingActivationConfirmationNeeds()
            {
                return new DoIpRoutingActivationConfirmationNeeds((BswServiceDependency)this.Owner);
            }
        }
    }
}
