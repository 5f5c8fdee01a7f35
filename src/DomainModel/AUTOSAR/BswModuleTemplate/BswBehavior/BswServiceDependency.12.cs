namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.ComponentModel;

    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    public partial class BswServiceDependency : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswServiceDependency, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceDependency, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable
    {
        /// <summary>This partial class represents the descriptor for an element of type 'ServiceNeedsDescriptor' in 'BswServiceDependencyDescriptors'</summary>
        internal partial class ServiceNeedsDescriptor : torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
            /// <summary>Implements IEnumerable.GetEnumerator()</summary>
            System.Collections.Generic.IEnumerator<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> System.Collections.Generic.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate>.GetEnumerator()
            {
                // Each entry pairs a need type with its factory and with the check run before a
                // newly created need is assigned, so the three must always name the same need
                // kind. A mismatch would build one type and validate it against another.
                yield return new CreationDelegate(typeof(IBswMgrNeeds), CreateBswMgrNeeds, CheckSetNewBswMgrNeeds);
                yield return new CreationDelegate(typeof(IComMgrUserNeeds), CreateComMgrUserNeeds, CheckSetNewComMgrUserNeeds);
                // This type and the other fully qualified ones below come from the
                // AdaptivePlatform namespaces, which are not imported at the top of the file. They
                // stay qualified so that no new using directive is needed.
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign.ICryptoCertificateKeySlotNeeds), CreateCryptoCertificateKeySlotNeeds, CheckSetNewCryptoCertificateKeySlotNeeds);
                yield return new CreationDelegate(typeof(ICryptoKeyManagementNeeds), CreateCryptoKeyManagementNeeds, CheckSetNewCryptoKeyManagementNeeds);
                yield return new CreationDelegate(typeof(ICryptoServiceJobNeeds), CreateCryptoServiceJobNeeds, CheckSetNewCryptoServiceJobNeeds);
                yield return new CreationDelegate(typeof(ICryptoServiceNeeds), CreateCryptoServiceNeeds, CheckSetNewCryptoServiceNeeds);
                // Diagnostic entries are split across two namespaces. This one, together with the
                // generic UDS and indicator entries, comes from the AdaptivePlatform diagnostic
                // namespace, while the remaining diagnostic needs resolve through the imported
                // ServiceNeeds namespace.
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticClearConditionNeeds), CreateDiagnosticClearConditionNeeds, CheckSetNewDiagnosticClearConditionNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticCommunicationManagerNeeds), CreateDiagnosticCommunicationManagerNeeds, CheckSetNewDiagnosticCommunicationManagerNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticComponentNeeds), CreateDiagnosticComponentNeeds, CheckSetNewDiagnosticComponentNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticControlNeeds), CreateDiagnosticControlNeeds, CheckSetNewDiagnosticControlNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEnableConditionNeeds), CreateDiagnosticEnableConditionNeeds, CheckSetNewDiagnosticEnableConditionNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEventInfoNeeds), CreateDiagnosticEventInfoNeeds, CheckSetNewDiagnosticEventInfoNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEventManagerNeeds), CreateDiagnosticEventManagerNeeds, CheckSetNewDiagnosticEventManagerNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEventNeeds), CreateDiagnosticEventNeeds, CheckSetNewDiagnosticEventNeeds);
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds), CreateDiagnosticGenericUdsNeeds, CheckSetNewDiagnosticGenericUdsNeeds);
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds), CreateDiagnosticIndicatorNeeds, CheckSetNewDiagnosticIndicatorNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticIoControlNeeds), CreateDiagnosticIoControlNeeds, CheckSetNewDiagnosticIoControlNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticOperationCycleNeeds), CreateDiagnosticOperationCycleNeeds, CheckSetNewDiagnosticOperationCycleNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticRequestFileTransferNeeds), CreateDiagnosticRequestFileTransferNeeds, CheckSetNewDiagnosticRequestFileTransferNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticRoutineNeeds), CreateDiagnosticRoutineNeeds, CheckSetNewDiagnosticRoutineNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticStorageConditionNeeds), CreateDiagnosticStorageConditionNeeds, CheckSetNewDiagnosticStorageConditionNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticUploadDownloadNeeds), CreateDiagnosticUploadDownloadNeeds, CheckSetNewDiagnosticUploadDownloadNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticValueNeeds), CreateDiagnosticValueNeeds, CheckSetNewDiagnosticValueNeeds);
                // "Diagnostics" is plural in this type name, so it sorts after
                // DiagnosticValueNeeds and not among the other diagnostic entries.
                yield return new CreationDelegate(typeof(IDiagnosticsCommunicationSecurityNeeds), CreateDiagnosticsCommunicationSecurityNeeds, CheckSetNewDiagnosticsCommunicationSecurityNeeds);
                yield return new CreationDelegate(typeof(IDltUserNeeds), CreateDltUserNeeds, CheckSetNewDltUserNeeds);
                yield return new CreationDelegate(typeof(IDoIpActivationLineNeeds), CreateDoIpActivationLineNeeds, CheckSetNewDoIpActivationLineNeeds);
                yield return new CreationDelegate(typeof(IDoIpGidNeeds), CreateDoIpGidNeeds, CheckSetNewDoIpGidNeeds);
                yield return new CreationDelegate(typeof(IDoIpGidSynchronizationNeeds), CreateDoIpGidSynchronizationNeeds, CheckSetNewDoIpGidSynchronizationNeeds);
                yield return new CreationDelegate(typeof(IDoIpPowerModeStatusNeeds), CreateDoIpPowerModeStatusNeeds, CheckSetNewDoIpPowerModeStatusNeeds);
                yield return new CreationDelegate(typeof(IDoIpRoutingActivationAuthenticationNeeds), CreateDoIpRoutingActivationAuthenticationNeeds, CheckSetNewDoIpRoutingActivationAuthenticationNeeds);
                yield return new CreationDelegate(typeof(IDoIpRoutingActivationConfirmationNeeds), CreateDoIpRoutingActivationConfirmationNeeds, CheckSetNewDoIpRoutingActivationConfirmationNeeds);
                yield return new CreationDelegate(typeof(IDtcStatusChangeNotificationNeeds), CreateDtcStatusChangeNotificationNeeds, CheckSetNewDtcStatusChangeNotificationNeeds);
                yield return new CreationDelegate(typeof(IEcuStateMgrUserNeeds), CreateEcuStateMgrUserNeeds, CheckSetNewEcuStateMgrUserNeeds);
                yield return new CreationDelegate(typeof(IErrorTracerNeeds), CreateErrorTracerNeeds, CheckSetNewErrorTracerNeeds);
                yield return new CreationDelegate(typeof(IFunctionInhibitionAvailabilityNeeds), CreateFunctionInhibitionAvailabilityNeeds, CheckSetNewFunctionInhibitionAvailabilityNeeds);
                yield return new CreationDelegate(typeof(IFunctionInhibitionNeeds), CreateFunctionInhibitionNeeds, CheckSetNewFunctionInhibitionNeeds);
                yield return new CreationDelegate(typeof(IFurtherActionByteNeeds), CreateFurtherActionByteNeeds, CheckSetNewFurtherActionByteNeeds);
                yield return new CreationDelegate(typeof(IGlobalSupervisionNeeds), CreateGlobalSupervisionNeeds, CheckSetNewGlobalSupervisionNeeds);
                yield return new CreationDelegate(typeof(IHardwareTestNeeds), CreateHardwareTestNeeds, CheckSetNewHardwareTestNeeds);
                yield return new CreationDelegate(typeof(IIdsMgrCustomTimestampNeeds), CreateIdsMgrCustomTimestampNeeds, CheckSetNewIdsMgrCustomTimestampNeeds);
                yield return new CreationDelegate(typeof(IIdsMgrNeeds), CreateIdsMgrNeeds, CheckSetNewIdsMgrNeeds);
                yield return new CreationDelegate(typeof(IIndicatorStatusNeeds), CreateIndicatorStatusNeeds, CheckSetNewIndicatorStatusNeeds);
                // This entry's type name does not end in "Needs", yet it is still a creatable
                // child kind under this property, with its own factory and check like the others.
                yield return new CreationDelegate(typeof(IJ1939DcmDm19Support), CreateJ1939DcmDm19Support, CheckSetNewJ1939DcmDm19Support);
                yield return new CreationDelegate(typeof(IJ1939RmIncomingRequestServiceNeeds), CreateJ1939RmIncomingRequestServiceNeeds, CheckSetNewJ1939RmIncomingRequestServiceNeeds);
                yield return new CreationDelegate(typeof(IJ1939RmOutgoingRequestServiceNeeds), CreateJ1939RmOutgoingRequestServiceNeeds, CheckSetNewJ1939RmOutgoingRequestServiceNeeds);
                yield return new CreationDelegate(typeof(INvBlockNeeds), CreateNvBlockNeeds, CheckSetNewNvBlockNeeds);
                yield return new CreationDelegate(typeof(IObdControlServiceNeeds), CreateObdControlServiceNeeds, CheckSetNewObdControlServiceNeeds);
                yield return new CreationDelegate(typeof(IObdInfoServiceNeeds), CreateObdInfoServiceNeeds, CheckSetNewObdInfoServiceNeeds);
                yield return new CreationDelegate(typeof(IObdMonitorServiceNeeds), CreateObdMonitorServiceNeeds, CheckSetNewObdMonitorServiceNeeds);
                yield return new CreationDelegate(typeof(IObdPidServiceNeeds), CreateObdPidServiceNeeds, CheckSetNewObdPidServiceNeeds);
                yield return new CreationDelegate(typeof(IObdRatioDenominatorNeeds), CreateObdRatioDenominatorNeeds, CheckSetNewObdRatioDenominatorNeeds);
                yield return new CreationDelegate(typeof(IObdRatioServiceNeeds), CreateObdRatioServiceNeeds, CheckSetNewObdRatioServiceNeeds);
                yield return new CreationDelegate(typeof(ISecureOnBoardCommunicationNeeds), CreateSecureOnBoardCommunicationNeeds, CheckSetNewSecureOnBoardCommunicationNeeds);
                yield return new CreationDelegate(typeof(ISupervisedEntityCheckpointNeeds), CreateSupervisedEntityCheckpointNeeds, CheckSetNewSupervisedEntityCheckpointNeeds);
                yield return new CreationDelegate(typeof(ISupervisedEntityNeeds), CreateSupervisedEntityNeeds, CheckSetNewSupervisedEntityNeeds);
                yield return new CreationDelegate(typeof(ISyncTimeBaseMgrUserNeeds), CreateSyncTimeBaseMgrUserNeeds, CheckSetNewSyncTimeBaseMgrUserNeeds);
                yield return new CreationDelegate(typeof(IV2xDataManagerNeeds), CreateV2xDataManagerNeeds, CheckSetNewV2xDataManagerNeeds);
                yield return new CreationDelegate(typeof(IV2xFacUserNeeds), CreateV2xFacUserNeeds, CheckSetNewV2xFacUserNeeds);
                yield return new CreationDelegate(typeof(IV2xMUserNeeds), CreateV2xMUserNeeds, CheckSetNewV2xMUserNeeds);
                // The vendor-specific kind is listed here in its sorted place like any other
                // entry, not placed last as a fallback.
                yield return new CreationDelegate(typeof(IVendorSpecificServiceNeeds), CreateVendorSpecificServiceNeeds, CheckSetNewVendorSpecificServiceNeeds);
                // This is the last yield, so the sequence ends after this entry. Enumeration never
                // yields an empty list and never yields a null entry.
                yield return new CreationDelegate(typeof(IWarningIndicatorRequestedBitNeeds), CreateWarningIndicatorRequestedBitNeeds, CheckSetNewWarningIndicatorRequestedBitNeeds);
            }

        }
    }
}
