/*
 * Publishes, for the ServiceNeeds property of a BswServiceDependency, a catalogue of the interface
 * types that the nested ServiceNeedsDescriptor offers as creation choices. Each choice pairs an
 * interface type with its DoSetNew method and its CheckSetNew method inside a CreationDelegate.
 * The descriptor hands these pairs out lazily through its explicit IEnumerable<ICreationDelegate>
 * implementation. Nothing is cached, so every caller that enumerates gets a freshly built sequence
 * in a fixed order.
 */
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
                // Because this is an iterator, nothing runs until the caller first calls MoveNext.
                // Each new enumeration re-runs the body and allocates new CreationDelegate objects
                // instead of reusing earlier ones. Each constructor call takes three arguments
                // that belong together: the key type, then the DoSetNew method group and the
                // CheckSetNew method group for that same type.
                yield return new CreationDelegate(typeof(IBswMgrNeeds), DoSetNewBswMgrNeeds, CheckSetNewBswMgrNeeds);
                yield return new CreationDelegate(typeof(IComMgrUserNeeds), DoSetNewComMgrUserNeeds, CheckSetNewComMgrUserNeeds);
                // This type is written with its full namespace because no using directive at the
                // top covers AdaptivePlatform.ApplicationDesign.CryptoDesign. The unqualified
                // names must resolve through those directives or through the enclosing namespaces.
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign.ICryptoCertificateKeySlotNeeds), DoSetNewCryptoCertificateKeySlotNeeds, CheckSetNewCryptoCertificateKeySlotNeeds);
                yield return new CreationDelegate(typeof(ICryptoKeyManagementNeeds), DoSetNewCryptoKeyManagementNeeds, CheckSetNewCryptoKeyManagementNeeds);
                // Entries follow ordinal order of the interface's simple name, ignoring its
                // namespace. CryptoServiceJobNeeds therefore comes before CryptoServiceNeeds,
                // since 'J' precedes 'N'.
                yield return new CreationDelegate(typeof(ICryptoServiceJobNeeds), DoSetNewCryptoServiceJobNeeds, CheckSetNewCryptoServiceJobNeeds);
                yield return new CreationDelegate(typeof(ICryptoServiceNeeds), DoSetNewCryptoServiceNeeds, CheckSetNewCryptoServiceNeeds);
                // This entry is fully qualified for the same reason as the crypto entry: its
                // DiagnosticServiceNeeds namespace is not imported. It still takes its
                // alphabetical slot, first among the Diagnostic entries.
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticClearConditionNeeds), DoSetNewDiagnosticClearConditionNeeds, CheckSetNewDiagnosticClearConditionNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticCommunicationManagerNeeds), DoSetNewDiagnosticCommunicationManagerNeeds, CheckSetNewDiagnosticCommunicationManagerNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticComponentNeeds), DoSetNewDiagnosticComponentNeeds, CheckSetNewDiagnosticComponentNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticControlNeeds), DoSetNewDiagnosticControlNeeds, CheckSetNewDiagnosticControlNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEnableConditionNeeds), DoSetNewDiagnosticEnableConditionNeeds, CheckSetNewDiagnosticEnableConditionNeeds);
                // The three DiagnosticEvent entries run Info, Manager, then the bare Event type,
                // because 'I' < 'M' < 'N' at the first differing character.
                yield return new CreationDelegate(typeof(IDiagnosticEventInfoNeeds), DoSetNewDiagnosticEventInfoNeeds, CheckSetNewDiagnosticEventInfoNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEventManagerNeeds), DoSetNewDiagnosticEventManagerNeeds, CheckSetNewDiagnosticEventManagerNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticEventNeeds), DoSetNewDiagnosticEventNeeds, CheckSetNewDiagnosticEventNeeds);
                // This entry and the next are qualified from the DiagnosticServiceNeeds namespace,
                // yet they sit between DiagnosticEventNeeds and DiagnosticIoControlNeeds purely by
                // name.
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds), DoSetNewDiagnosticGenericUdsNeeds, CheckSetNewDiagnosticGenericUdsNeeds);
                yield return new CreationDelegate(typeof(torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds), DoSetNewDiagnosticIndicatorNeeds, CheckSetNewDiagnosticIndicatorNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticIoControlNeeds), DoSetNewDiagnosticIoControlNeeds, CheckSetNewDiagnosticIoControlNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticOperationCycleNeeds), DoSetNewDiagnosticOperationCycleNeeds, CheckSetNewDiagnosticOperationCycleNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticRequestFileTransferNeeds), DoSetNewDiagnosticRequestFileTransferNeeds, CheckSetNewDiagnosticRequestFileTransferNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticRoutineNeeds), DoSetNewDiagnosticRoutineNeeds, CheckSetNewDiagnosticRoutineNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticStorageConditionNeeds), DoSetNewDiagnosticStorageConditionNeeds, CheckSetNewDiagnosticStorageConditionNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticUploadDownloadNeeds), DoSetNewDiagnosticUploadDownloadNeeds, CheckSetNewDiagnosticUploadDownloadNeeds);
                yield return new CreationDelegate(typeof(IDiagnosticValueNeeds), DoSetNewDiagnosticValueNeeds, CheckSetNewDiagnosticValueNeeds);
                // The ordering is ordinal, not case-insensitive. "Diagnostics..." lands after
                // "DiagnosticValue..." because uppercase 'V' (86) sorts before lowercase 's'
                // (115). A case-insensitive sort would instead have placed it before
                // UploadDownload, so keep this rule when inserting a new entry.
                yield return new CreationDelegate(typeof(IDiagnosticsCommunicationSecurityNeeds), DoSetNewDiagnosticsCommunicationSecurityNeeds, CheckSetNewDiagnosticsCommunicationSecurityNeeds);
                yield return new CreationDelegate(typeof(IDltUserNeeds), DoSetNewDltUserNeeds, CheckSetNewDltUserNeeds);
                // Within the DoIp group, the type and both method groups must name the same kind.
                // Passing another kind's Do or Check method here would attach that method to the
                // wrong key type.
                yield return new CreationDelegate(typeof(IDoIpActivationLineNeeds), DoSetNewDoIpActivationLineNeeds, CheckSetNewDoIpActivationLineNeeds);
                yield return new CreationDelegate(typeof(IDoIpGidNeeds), DoSetNewDoIpGidNeeds, CheckSetNewDoIpGidNeeds);
                // GidSynchronization follows Gid because a name that is a prefix of another sorts
                // first.
                yield return new CreationDelegate(typeof(IDoIpGidSynchronizationNeeds), DoSetNewDoIpGidSynchronizationNeeds, CheckSetNewDoIpGidSynchronizationNeeds);
                yield return new CreationDelegate(typeof(IDoIpPowerModeStatusNeeds), DoSetNewDoIpPowerModeStatusNeeds, CheckSetNewDoIpPowerModeStatusNeeds);
                yield return new CreationDelegate(typeof(IDoIpRoutingActivationAuthenticationNeeds), DoSetNewDoIpRoutingActivationAuthenticationNeeds, CheckSetNewDoIpRoutingActivationAuthenticationNeeds);
                yield return new CreationDelegate(typeof(IDoIpRoutingActivationConfirmationNeeds), DoSetNewDoIpRoutingActivationConfirmationNeeds, CheckSetNewDoIpRoutingActivationConfirmationNeeds);
                yield return new CreationDelegate(typeof(IDtcStatusChangeNotificationNeeds), DoSetNewDtcStatusChangeNotificationNeeds, CheckSetNewDtcStatusChangeNotificationNeeds);
                yield return new CreationDelegate(typeof(IEcuStateMgrUserNeeds), DoSetNewEcuStateMgrUserNeeds, CheckSetNewEcuStateMgrUserNeeds);
                yield return new CreationDelegate(typeof(IErrorTracerNeeds), DoSetNewErrorTracerNeeds, CheckSetNewErrorTracerNeeds);
                yield return new CreationDelegate(typeof(IFunctionInhibitionAvailabilityNeeds), DoSetNewFunctionInhibitionAvailabilityNeeds, CheckSetNewFunctionInhibitionAvailabilityNeeds);
                // FunctionInhibitionNeeds comes after FunctionInhibitionAvailabilityNeeds since
                // 'A' precedes 'N' at the first differing position.
                yield return new CreationDelegate(typeof(IFunctionInhibitionNeeds), DoSetNewFunctionInhibitionNeeds, CheckSetNewFunctionInhibitionNeeds);
                yield return new CreationDelegate(typeof(IFurtherActionByteNeeds), DoSetNewFurtherActionByteNeeds, CheckSetNewFurtherActionByteNeeds);
                yield return new CreationDelegate(typeof(IGlobalSupervisionNeeds), DoSetNewGlobalSupervisionNeeds, CheckSetNewGlobalSupervisionNeeds);
                yield return new CreationDelegate(typeof(IHardwareTestNeeds), DoSetNewHardwareTestNeeds, CheckSetNewHardwareTestNeeds);
                // The same prefix rule puts IdsMgrCustomTimestampNeeds ahead of IdsMgrNeeds,
                // because 'C' < 'N'.
                yield return new CreationDelegate(typeof(IIdsMgrCustomTimestampNeeds), DoSetNewIdsMgrCustomTimestampNeeds, CheckSetNewIdsMgrCustomTimestampNeeds);
                yield return new CreationDelegate(typeof(IIdsMgrNeeds), DoSetNewIdsMgrNeeds, CheckSetNewIdsMgrNeeds);
                yield return new CreationDelegate(typeof(IIndicatorStatusNeeds), DoSetNewIndicatorStatusNeeds, CheckSetNewIndicatorStatusNeeds);
                // Listed by its name as it stands, this entry sorts after IIndicatorStatusNeeds
                // because 'J' follows 'I'. It uses the same Do/Check pairing as every other line.
                yield return new CreationDelegate(typeof(IJ1939DcmDm19Support), DoSetNewJ1939DcmDm19Support, CheckSetNewJ1939DcmDm19Support);
                yield return new CreationDelegate(typeof(IJ1939RmIncomingRequestServiceNeeds), DoSetNewJ1939RmIncomingRequestServiceNeeds, CheckSetNewJ1939RmIncomingRequestServiceNeeds);
                yield return new CreationDelegate(typeof(IJ1939RmOutgoingRequestServiceNeeds), DoSetNewJ1939RmOutgoingRequestServiceNeeds, CheckSetNewJ1939RmOutgoingRequestServiceNeeds);
                yield return new CreationDelegate(typeof(INvBlockNeeds), DoSetNewNvBlockNeeds, CheckSetNewNvBlockNeeds);
                // The Obd entries run Control, Info, Monitor, Pid, RatioDenominator, RatioService,
                // which is plain ordinal order of the text after "Obd".
                yield return new CreationDelegate(typeof(IObdControlServiceNeeds), DoSetNewObdControlServiceNeeds, CheckSetNewObdControlServiceNeeds);
                yield return new CreationDelegate(typeof(IObdInfoServiceNeeds), DoSetNewObdInfoServiceNeeds, CheckSetNewObdInfoServiceNeeds);
                yield return new CreationDelegate(typeof(IObdMonitorServiceNeeds), DoSetNewObdMonitorServiceNeeds, CheckSetNewObdMonitorServiceNeeds);
                yield return new CreationDelegate(typeof(IObdPidServiceNeeds), DoSetNewObdPidServiceNeeds, CheckSetNewObdPidServiceNeeds);
                yield return new CreationDelegate(typeof(IObdRatioDenominatorNeeds), DoSetNewObdRatioDenominatorNeeds, CheckSetNewObdRatioDenominatorNeeds);
                yield return new CreationDelegate(typeof(IObdRatioServiceNeeds), DoSetNewObdRatioServiceNeeds, CheckSetNewObdRatioServiceNeeds);
                yield return new CreationDelegate(typeof(ISecureOnBoardCommunicationNeeds), DoSetNewSecureOnBoardCommunicationNeeds, CheckSetNewSecureOnBoardCommunicationNeeds);
                // SupervisedEntityCheckpointNeeds precedes SupervisedEntityNeeds by the same rule
                // as the IdsMgr pair.
                yield return new CreationDelegate(typeof(ISupervisedEntityCheckpointNeeds), DoSetNewSupervisedEntityCheckpointNeeds, CheckSetNewSupervisedEntityCheckpointNeeds);
                yield return new CreationDelegate(typeof(ISupervisedEntityNeeds), DoSetNewSupervisedEntityNeeds, CheckSetNewSupervisedEntityNeeds);
                yield return new CreationDelegate(typeof(ISyncTimeBaseMgrUserNeeds), DoSetNewSyncTimeBaseMgrUserNeeds, CheckSetNewSyncTimeBaseMgrUserNeeds);
                // The digit '2' sorts before every letter, so all three V2x entries come ahead of
                // VendorSpecific.
                yield return new CreationDelegate(typeof(IV2xDataManagerNeeds), DoSetNewV2xDataManagerNeeds, CheckSetNewV2xDataManagerNeeds);
                yield return new CreationDelegate(typeof(IV2xFacUserNeeds), DoSetNewV2xFacUserNeeds, CheckSetNewV2xFacUserNeeds);
                // The V2x entries differ at the fourth character after the I: 'D' < 'F' < 'M'.
                yield return new CreationDelegate(typeof(IV2xMUserNeeds), DoSetNewV2xMUserNeeds, CheckSetNewV2xMUserNeeds);
                yield return new CreationDelegate(typeof(IVendorSpecificServiceNeeds), DoSetNewVendorSpecificServiceNeeds, CheckSetNewVendorSpecificServiceNeeds);
                // This is the final entry. After it the iterator body ends and MoveNext returns
                // false, so one full pass yields exactly 61 delegates. A new kind needs its own
                // line here, along with DoSetNew and CheckSetNew methods that the CreationDelegate
                // constructor accepts.
                yield return new CreationDelegate(typeof(IWarningIndicatorRequestedBitNeeds), DoSetNewWarningIndicatorRequestedBitNeeds, CheckSetNewWarningIndicatorRequestedBitNeeds);
            }

        }
    }
}
