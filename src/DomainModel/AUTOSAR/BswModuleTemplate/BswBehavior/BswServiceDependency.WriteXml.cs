using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    partial class BswServiceDependency
	{

        #region IEntity Members
        /// <summary>
        /// Serializes entity content to xml using the provided writer.
        /// </summary>
        /// <param name="writer">The xml writer to use.</param>
        /// <param name="autosarProjectFile">The acting autosarProjectFile.</param>
        /// <param name="writeNonSplits">true, if the non split content shall
        /// be serialized.</param>
        /// <param name="splitKeyList">list of split keys that indicates
        /// which split parts shall be serialized or null if all split parts
        /// shall be serialized.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer,
            DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile,
            bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || ((IPropertyDescriptor<IAutosarProjectFile>)MainSplitCarrierRef).Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((IListDescriptor<IRoleBasedDataTypeAssignment>)AssignedDataTypes).Count > 0)
            {
                if (IsSplitable == false || autosarProjectFile == null ||
                    ((IListDescriptor<IRoleBasedDataTypeAssignment>)AssignedDataTypes).Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ASSIGNED-DATA-TYPES");
                    foreach (IRoleBasedDataTypeAssignment member in AssignedDataTypes)
                    {
                        
                        if (IsSplitable == false || autosarProjectFile == null ||
                            ((ISplittable)member).BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                            member.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (writeNonSplits == true)
            {
                switch (DiagnosticRelevance.Value)
                {
                    case ServiceDiagnosticRelevanceEnum.IS_NOT_RELEVANT:
                        writer.WriteElementString("DIAGNOSTIC-RELEVANCE", "IS-NOT-RELEVANT");
                        break;
                    case ServiceDiagnosticRelevanceEnum.IS_RELEVANT:
                        writer.WriteElementString("DIAGNOSTIC-RELEVANCE", "IS-RELEVANT");
                        break;
                }
            }
            if (((IPropertyDescriptor<ISymbolicNameProps>)SymbolicNameProps).Value != null)
            {
                if (writeNonSplits == true || (splitKeyList != null && splitKeyList.Contains(SymbolicNameProps)))
                {
                    writer.WriteStartElement("SYMBOLIC-NAME-PROPS");
                    ((IPropertyDescriptor<ISymbolicNameProps>)SymbolicNameProps).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (((IPropertyDescriptor<IBswServiceDependencyIdent>)Ident).Value != null)
            {
                if (writeNonSplits == true || (splitKeyList != null && splitKeyList.Contains(Ident)))
                {
                    writer.WriteStartElement("IDENT");
                    ((IPropertyDescriptor<IBswServiceDependencyIdent>)Ident).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (((IListDescriptor<IRoleBasedDataAssignment>)AssignedDatas).Count > 0)
            {
                if (IsSplitable == false || autosarProjectFile == null ||
                    ((IListDescriptor<IRoleBasedDataAssignment>)AssignedDatas).Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ASSIGNED-DATAS");
                    foreach (IRoleBasedDataAssignment member in AssignedDatas)
                    {
                        
                        if (IsSplitable == false || autosarProjectFile == null ||
                            ((ISplittable)member).BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT");
                            member.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (((IListDescriptor<IRoleBasedBswModuleEntryAssignment>)AssignedEntryRoles).Count > 0)
            {
                if (IsSplitable == false || autosarProjectFile == null ||
                    ((IListDescriptor<IRoleBasedBswModuleEntryAssignment>)AssignedEntryRoles).Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ASSIGNED-ENTRY-ROLES");
                    foreach (IRoleBasedBswModuleEntryAssignment member in AssignedEntryRoles)
                    {
                        
                        if (IsSplitable == false || autosarProjectFile == null ||
                            ((ISplittable)member).BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT");
                            member.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value != null && writeNonSplits == true)
            {
                writer.WriteStartElement("SERVICE-NEEDS");

                if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(BswMgrNeeds))
                {
                    writer.WriteStartElement("BSW-MGR-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ComMgrUserNeeds))
                {
                    writer.WriteStartElement("COM-MGR-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(CryptoCertificateKeySlotNeeds))
                {
                    writer.WriteStartElement("CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(CryptoKeyManagementNeeds))
                {
                    writer.WriteStartElement("CRYPTO-KEY-MANAGEMENT-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(CryptoServiceJobNeeds))
                {
                    writer.WriteStartElement("CRYPTO-SERVICE-JOB-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(CryptoServiceNeeds))
                {
                    writer.WriteStartElement("CRYPTO-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticClearConditionNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-CLEAR-CONDITION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticCommunicationManagerNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticComponentNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-COMPONENT-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticControlNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-CONTROL-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticEnableConditionNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticEventInfoNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-EVENT-INFO-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticEventManagerNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticEventNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticGenericUdsNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-GENERIC-UDS-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticIndicatorNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-INDICATOR-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticIoControlNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticOperationCycleNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticRequestFileTransferNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticRoutineNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticStorageConditionNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticUploadDownloadNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticValueNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DiagnosticsCommunicationSecurityNeeds))
                {
                    writer.WriteStartElement("DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DltUserNeeds))
                {
                    writer.WriteStartElement("DLT-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpActivationLineNeeds))
                {
                    writer.WriteStartElement("DO-IP-ACTIVATION-LINE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpGidNeeds))
                {
                    writer.WriteStartElement("DO-IP-GID-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpGidSynchronizationNeeds))
                {
                    writer.WriteStartElement("DO-IP-GID-SYNCHRONIZATION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpPowerModeStatusNeeds))
                {
                    writer.WriteStartElement("DO-IP-POWER-MODE-STATUS-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpRoutingActivationAuthenticationNeeds))
                {
                    writer.WriteStartElement("DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DoIpRoutingActivationConfirmationNeeds))
                {
                    writer.WriteStartElement("DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(DtcStatusChangeNotificationNeeds))
                {
                    writer.WriteStartElement("DTC-STATUS-CHANGE-NOTIFICATION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(EcuStateMgrUserNeeds))
                {
                    writer.WriteStartElement("ECU-STATE-MGR-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ErrorTracerNeeds))
                {
                    writer.WriteStartElement("ERROR-TRACER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(FunctionInhibitionAvailabilityNeeds))
                {
                    writer.WriteStartElement("FUNCTION-INHIBITION-AVAILABILITY-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(FunctionInhibitionNeeds))
                {
                    writer.WriteStartElement("FUNCTION-INHIBITION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(FurtherActionByteNeeds))
                {
                    writer.WriteStartElement("FURTHER-ACTION-BYTE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(GlobalSupervisionNeeds))
                {
                    writer.WriteStartElement("GLOBAL-SUPERVISION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(HardwareTestNeeds))
                {
                    writer.WriteStartElement("HARDWARE-TEST-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(IdsMgrCustomTimestampNeeds))
                {
                    writer.WriteStartElement("IDS-MGR-CUSTOM-TIMESTAMP-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(IdsMgrNeeds))
                {
                    writer.WriteStartElement("IDS-MGR-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(IndicatorStatusNeeds))
                {
                    writer.WriteStartElement("INDICATOR-STATUS-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(J1939DcmDm19Support))
                {
                    writer.WriteStartElement("J-1939-DCM-DM-19-SUPPORT");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(J1939RmIncomingRequestServiceNeeds))
                {
                    writer.WriteStartElement("J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(J1939RmOutgoingRequestServiceNeeds))
                {
                    writer.WriteStartElement("J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(NvBlockNeeds))
                {
                    writer.WriteStartElement("NV-BLOCK-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdControlServiceNeeds))
                {
                    writer.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdInfoServiceNeeds))
                {
                    writer.WriteStartElement("OBD-INFO-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdMonitorServiceNeeds))
                {
                    writer.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdPidServiceNeeds))
                {
                    writer.WriteStartElement("OBD-PID-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdRatioDenominatorNeeds))
                {
                    writer.WriteStartElement("OBD-RATIO-DENOMINATOR-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(ObdRatioServiceNeeds))
                {
                    writer.WriteStartElement("OBD-RATIO-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(SecureOnBoardCommunicationNeeds))
                {
                    writer.WriteStartElement("SECURE-ON-BOARD-COMMUNICATION-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(SupervisedEntityCheckpointNeeds))
                {
                    writer.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(SupervisedEntityNeeds))
                {
                    writer.WriteStartElement("SUPERVISED-ENTITY-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(SyncTimeBaseMgrUserNeeds))
                {
                    writer.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(V2xDataManagerNeeds))
                {
                    writer.WriteStartElement("V-2-X-DATA-MANAGER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(V2xFacUserNeeds))
                {
                    writer.WriteStartElement("V-2-X-FAC-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(V2xMUserNeeds))
                {
                    writer.WriteStartElement("V-2-X-M-USER-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(VendorSpecificServiceNeeds))
                {
                    writer.WriteStartElement("VENDOR-SPECIFIC-SERVICE-NEEDS");
                }

                else if (((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.GetType() == typeof(WarningIndicatorRequestedBitNeeds))
                {
                    writer.WriteStartElement("WARNING-INDICATOR-REQUESTED-BIT-NEEDS");
                }
                ((IPropertyDescriptor<IServiceNeeds>)ServiceNeeds).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            if (((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value != null)
            {
                if (writeNonSplits == true || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IPropertyDescriptor<IVariationPoint>)VariationPoint).Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion
    }
}
