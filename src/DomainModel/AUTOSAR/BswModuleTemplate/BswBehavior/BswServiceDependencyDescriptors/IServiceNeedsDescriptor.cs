/*
 * Declares the accessor for a service dependency's single service needs value. It is an
 * IPropertyDescriptor of IServiceNeeds that can also be enumerated as ICreationDelegate items. It
 * adds 61 SetNew methods, one per concrete needs type. Each takes an optional configure flag
 * defaulting to false and returns the concrete interface rather than IServiceNeeds, so callers
 * reach type-specific members without a cast.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswServiceDependencyDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the service needs of a BSW service dependency.
    /// </summary>
    public interface IServiceNeedsDescriptor : IPropertyDescriptor<IServiceNeeds>, IEnumerable<ICreationDelegate>
    {
        /// <summary>
        /// The default of false is copied into each call site at compile time. A call made through
        /// this interface uses this default even when an implementing class declares a different
        /// one, and changing it here affects callers only when they are rebuilt.
        /// </summary>
        IBswMgrNeeds SetNewBswMgrNeeds(bool configure = false);

        IComMgrUserNeeds SetNewComMgrUserNeeds(bool configure = false);

        ICryptoCertificateKeySlotNeeds SetNewCryptoCertificateKeySlotNeeds(bool configure = false);

        ICryptoKeyManagementNeeds SetNewCryptoKeyManagementNeeds(bool configure = false);

        /// <summary>
        /// The methods are in ordinal order of their names: CryptoServiceJobNeeds precedes
        /// CryptoServiceNeeds because J sorts before N.
        /// </summary>
        ICryptoServiceJobNeeds SetNewCryptoServiceJobNeeds(bool configure = false);

        ICryptoServiceNeeds SetNewCryptoServiceNeeds(bool configure = false);

        IDiagnosticClearConditionNeeds SetNewDiagnosticClearConditionNeeds(bool configure = false);

        IDiagnosticCommunicationManagerNeeds SetNewDiagnosticCommunicationManagerNeeds(bool configure = false);

        IDiagnosticComponentNeeds SetNewDiagnosticComponentNeeds(bool configure = false);

        IDiagnosticControlNeeds SetNewDiagnosticControlNeeds(bool configure = false);

        IDiagnosticEnableConditionNeeds SetNewDiagnosticEnableConditionNeeds(bool configure = false);

        IDiagnosticEventInfoNeeds SetNewDiagnosticEventInfoNeeds(bool configure = false);

        IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds(bool configure = false);

        IDiagnosticEventNeeds SetNewDiagnosticEventNeeds(bool configure = false);

        IDiagnosticGenericUdsNeeds SetNewDiagnosticGenericUdsNeeds(bool configure = false);

        IDiagnosticIndicatorNeeds SetNewDiagnosticIndicatorNeeds(bool configure = false);

        IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds(bool configure = false);

        IDiagnosticOperationCycleNeeds SetNewDiagnosticOperationCycleNeeds(bool configure = false);

        IDiagnosticRequestFileTransferNeeds SetNewDiagnosticRequestFileTransferNeeds(bool configure = false);

        IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds(bool configure = false);

        IDiagnosticStorageConditionNeeds SetNewDiagnosticStorageConditionNeeds(bool configure = false);

        IDiagnosticUploadDownloadNeeds SetNewDiagnosticUploadDownloadNeeds(bool configure = false);

        IDiagnosticValueNeeds SetNewDiagnosticValueNeeds(bool configure = false);

        /// <summary>
        /// Follows DiagnosticValueNeeds under the ordinal order because an uppercase V sorts before
        /// a lowercase s; a case-insensitive sort would swap the two.
        /// </summary>
        IDiagnosticsCommunicationSecurityNeeds SetNewDiagnosticsCommunicationSecurityNeeds(bool configure = false);

        IDltUserNeeds SetNewDltUserNeeds(bool configure = false);

        IDoIpActivationLineNeeds SetNewDoIpActivationLineNeeds(bool configure = false);

        IDoIpGidNeeds SetNewDoIpGidNeeds(bool configure = false);

        IDoIpGidSynchronizationNeeds SetNewDoIpGidSynchronizationNeeds(bool configure = false);

        IDoIpPowerModeStatusNeeds SetNewDoIpPowerModeStatusNeeds(bool configure = false);

        IDoIpRoutingActivationAuthenticationNeeds SetNewDoIpRoutingActivationAuthenticationNeeds(bool configure = false);

        IDoIpRoutingActivationConfirmationNeeds SetNewDoIpRoutingActivationConfirmationNeeds(bool configure = false);

        IDtcStatusChangeNotificationNeeds SetNewDtcStatusChangeNotificationNeeds(bool configure = false);

        IEcuStateMgrUserNeeds SetNewEcuStateMgrUserNeeds(bool configure = false);

        IErrorTracerNeeds SetNewErrorTracerNeeds(bool configure = false);

        IFunctionInhibitionAvailabilityNeeds SetNewFunctionInhibitionAvailabilityNeeds(bool configure = false);

        /// <summary>
        /// FunctionInhibitionAvailabilityNeeds comes first because A sorts before N after the
        /// shared prefix; IdsMgr and SupervisedEntity below follow the same rule.
        /// </summary>
        IFunctionInhibitionNeeds SetNewFunctionInhibitionNeeds(bool configure = false);

        IFurtherActionByteNeeds SetNewFurtherActionByteNeeds(bool configure = false);

        IGlobalSupervisionNeeds SetNewGlobalSupervisionNeeds(bool configure = false);

        IHardwareTestNeeds SetNewHardwareTestNeeds(bool configure = false);

        IIdsMgrCustomTimestampNeeds SetNewIdsMgrCustomTimestampNeeds(bool configure = false);

        IIdsMgrNeeds SetNewIdsMgrNeeds(bool configure = false);

        IIndicatorStatusNeeds SetNewIndicatorStatusNeeds(bool configure = false);

        /// <summary>
        /// The returned type's name has no Needs suffix, unlike all the others, so a search for
        /// methods ending in Needs misses this one.
        /// </summary>
        IJ1939DcmDm19Support SetNewJ1939DcmDm19Support(bool configure = false);

        IJ1939RmIncomingRequestServiceNeeds SetNewJ1939RmIncomingRequestServiceNeeds(bool configure = false);

        IJ1939RmOutgoingRequestServiceNeeds SetNewJ1939RmOutgoingRequestServiceNeeds(bool configure = false);

        INvBlockNeeds SetNewNvBlockNeeds(bool configure = false);

        IObdControlServiceNeeds SetNewObdControlServiceNeeds(bool configure = false);

        IObdInfoServiceNeeds SetNewObdInfoServiceNeeds(bool configure = false);

        IObdMonitorServiceNeeds SetNewObdMonitorServiceNeeds(bool configure = false);

        IObdPidServiceNeeds SetNewObdPidServiceNeeds(bool configure = false);

        IObdRatioDenominatorNeeds SetNewObdRatioDenominatorNeeds(bool configure = false);

        IObdRatioServiceNeeds SetNewObdRatioServiceNeeds(bool configure = false);

        ISecureOnBoardCommunicationNeeds SetNewSecureOnBoardCommunicationNeeds(bool configure = false);

        ISupervisedEntityCheckpointNeeds SetNewSupervisedEntityCheckpointNeeds(bool configure = false);

        /// <summary>
        /// Placed after SupervisedEntityCheckpointNeeds for the same ordinal reason, C sorting
        /// before N after the shared SupervisedEntity prefix.
        /// </summary>
        ISupervisedEntityNeeds SetNewSupervisedEntityNeeds(bool configure = false);

        ISyncTimeBaseMgrUserNeeds SetNewSyncTimeBaseMgrUserNeeds(bool configure = false);

        IV2xDataManagerNeeds SetNewV2xDataManagerNeeds(bool configure = false);

        IV2xFacUserNeeds SetNewV2xFacUserNeeds(bool configure = false);

        IV2xMUserNeeds SetNewV2xMUserNeeds(bool configure = false);

        IVendorSpecificServiceNeeds SetNewVendorSpecificServiceNeeds(bool configure = false);

        /// <summary>
        /// Last entry because W sorts after every other leading letter in the list.
        /// </summary>
        IWarningIndicatorRequestedBitNeeds SetNewWarningIndicatorRequestedBitNeeds(bool configure = false);
    }
}
