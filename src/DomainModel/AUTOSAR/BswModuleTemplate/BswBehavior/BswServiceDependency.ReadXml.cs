/*
 * Reads one XML element into an existing BswServiceDependency, merging into the state it already
 * holds rather than building a new object. The protocol first decides whether absent parts should
 * be cleared, and the base class reads its own share. The method then fetches each known child
 * element by name. Three keyed collections are matched entry by entry against existing children,
 * moved into file order and possibly pruned. Single-valued parts are created only when missing and
 * are read in place. The service-needs part picks its concrete class from the tag of its first
 * child element, and atElement is passed by reference through every nested read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Diagnostics;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    public partial class BswServiceDependency : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IBswServiceDependency
    {
        /// <summary>
        /// Reads this object's content from node into the current instance. The clearNonSplits
        /// argument is replaced at once by the result of protocol.HandleMainSplitCarrier, so the
        /// value a caller passes is never used here. That returned value is what the base call
        /// receives, and what every "else if (clearNonSplits ...)" branch below tests. Nested
        /// ReadFromXml calls on children leave the flag out, so they run with its default of true.
        /// </summary>
        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, Boolean clearNonSplits = true)
        {
            // iIndex is the ordinal of the current entry among the matching child elements.
            // iOldIndex is passed by ref to the key lookup so it can report where a matched child
            // sits. iNewIndex copies iIndex for the move test. All three are shared by the three
            // collection loops, and the two counters are reset to zero before each loop.
            Int32 iIndex, iOldIndex, iNewIndex;
            
            // Start: Detect splittable import mode and initialize related logic
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // End: Detect splittable import mode and initialize related logic

            // Handle base class (including its own base classes) first
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // Read collections
            XElement assignedDataTypeElement;
            // collection
            assignedDataTypeElement = node.Element(node.Name.Namespace + "ASSIGNED-DATA-TYPES");
            // When ASSIGNED-DATA-TYPES is absent the whole loop is skipped. The cleanup step after
            // this block still runs on the collection, because its condition does not depend on
            // the element being present.
            if (assignedDataTypeElement != null)
            {
                // Builds a key lookup over the children already in AssignedDataTypes. File entries
                // can then be merged into matching existing objects instead of always being
                // appended.
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(AssignedDataTypes);
                // The ordinal restarts at zero and advances once per
                // ROLE-BASED-DATA-TYPE-ASSIGNMENT element, so other child elements of the wrapper
                // do not shift the target positions.
                iIndex = 0;
                iOldIndex = 0;
                // Elements(name) yields only direct children with exactly this namespaced name, in
                // document order, and that order is what the collection is brought into below.
                foreach (XElement iSubElem in assignedDataTypeElement.Elements(assignedDataTypeElement.Name.Namespace + "ROLE-BASED-DATA-TYPE-ASSIGNMENT"))
                {
                    // The key comes from RoleBasedDataTypeAssignment.ParseSplitKey, given this
                    // object and the sub-element. A hit returns the existing child to be read
                    // again in place. A miss returns null, and a new child is created below.
                    ARObject child = dict.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RoleBasedDataTypeAssignment.ParseSplitKey(this, iSubElem), ref iOldIndex);
                    // Start: Process splitted element
                    if (child == null)
                    {
                        // On a miss a new item is appended to the collection. The cast to
                        // ISplitCarrier on the next line throws InvalidCastException if that item
                        // does not implement the interface.
                        child = (ARObject)AssignedDataTypes.AddNew(false);
                        // Registering the new child keeps the dictionary in step with the
                        // collection it was built from, so its positions stay usable for the move
                        // logic.
                        dict.AddSplittable((ISplitCarrier)child);
                    }
                    // End: Process splitted element

                    child.TouchedByXmlRead = true;
                    // The touched flag is set on reused and new children alike before the child
                    // reads its own content. The flag is what sets them apart from existing
                    // entries that no element in this node matched. The child read uses the
                    // default clearNonSplits of true.
                    child.ReadFromXml(iSubElem, ref atElement, protocol);

                    // The target position is the element's ordinal in the file. With three entries
                    // listed, the second one gets iNewIndex 1 wherever it sat before.
                    iNewIndex = iIndex;
                    // A move is tried only when the collection is not default-sorted, the two
                    // positions differ, and TryMove succeeds. The && chain short-circuits, so
                    // TryMove and its cast are never reached for an entry already in place.
                    // Example: existing A, B, C at 0, 1, 2, and the file lists C first, so
                    // iOldIndex 2 and iNewIndex 0 move C to the front.
                    if (!AssignedDataTypes.IsDefaultSorting && iOldIndex != iNewIndex && AssignedDataTypes.TryMove((torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RoleBasedDataTypeAssignment)child, iNewIndex))
                    {
                        // Repeats the collection move in the dictionary so its recorded positions
                        // match the reordered collection for the lookups that follow. When TryMove
                        // returns false, neither the collection nor the dictionary is reordered.
                        dict.Move(iOldIndex, iNewIndex);
                    }
                    // Advanced after the move test, so the next matching element targets the
                    // following slot.
                    iIndex++;
                }
            }

            // Clean Up Splittable Import
            if (protocol.ImportMode() || !IsSplitable)
            {
                // Runs in import mode, or when the object is not splittable, whether or not
                // ASSIGNED-DATA-TYPES was found. Otherwise this step removes nothing, so a split
                // file that lists only some entries leaves the others in place.
                XmlReaderHelper.DeleteUntouched(AssignedDataTypes, true);
            }

            // Properties with simple data types
            // attribute
            assignedDataTypeElement = node.Element(node.Name.Namespace + "DIAGNOSTIC-RELEVANCE");
            // node.Element returns only the first DIAGNOSTIC-RELEVANCE child, so any later
            // duplicate is ignored.
            if (assignedDataTypeElement != null)
            {
                // The element's text value is compared exactly and case-sensitively, so text with
                // surrounding whitespace or in lowercase matches no case.
                switch (assignedDataTypeElement.Value)
                {
                    // Only these two literals are recognised. Any other text leaves the switch
                    // without touching DiagnosticRelevance. Because the element exists, the
                    // clearing branch below is skipped too, so the previous setting survives even
                    // when clearNonSplits is true.
                    case "IS-NOT-RELEVANT":
                        this.DiagnosticRelevance.Set(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.IS_NOT_RELEVANT);
                        break;
                    case "IS-RELEVANT":
                        this.DiagnosticRelevance.Set(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.IS_RELEVANT);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                // Reached only when the element is missing and clearNonSplits is true. NONE is the
                // reset value, separate from the two values an element can set.
                this.DiagnosticRelevance.Set(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.NONE);
            }

            // Properties
            // element
            assignedDataTypeElement = node.Element(node.Name.Namespace + "SYMBOLIC-NAME-PROPS");
            // SYMBOLIC-NAME-PROPS is a single optional child read into an object owned by this
            // one, not a keyed collection.
            if (assignedDataTypeElement != null)
            {
                // An existing object is reused and read into, so its identity is kept and anything
                // the read does not overwrite carries over. A new one is created only when the
                // slot is empty.
                if (SymbolicNameProps.Value == null)
                {
                    SymbolicNameProps.SetNew(false);
                }
                ((ARObject)SymbolicNameProps.Value).ReadFromXml(assignedDataTypeElement, ref atElement, protocol);
            }
            else if (clearNonSplits && SymbolicNameProps.Value != null)
            {
                // Cleared only when clearNonSplits is true and a value is present, so a split file
                // that omits SYMBOLIC-NAME-PROPS leaves the current value alone.
                SymbolicNameProps.Clear();
            }
            assignedDataTypeElement = node.Element(node.Name.Namespace + "IDENT");
            // Same create-if-empty and read-in-place rule as SYMBOLIC-NAME-PROPS, with one extra
            // step for a new object.
            if (assignedDataTypeElement != null)
            {
                if (Ident.Value == null)
                {
                    Ident.SetNew(false);
                    // A newly created Ident has its Uuid set to null before the element content is
                    // read into it. An Ident that already exists skips this branch and keeps its
                    // Uuid unless the read changes it.
                    this.Ident.Value.Uuid.Set(null);
                }
                ((ARObject)Ident.Value).ReadFromXml(assignedDataTypeElement, ref atElement, protocol);
            }
            else if (clearNonSplits && Ident.Value != null)
            {
                // Removal needs both the flag and a present value, as for the other single-valued
                // parts.
                Ident.Clear();
            }

            // Read collections
            assignedDataTypeElement = node.Element(node.Name.Namespace + "ASSIGNED-DATAS");
            // Second keyed collection. It follows the same merge, reorder and prune sequence as
            // AssignedDataTypes, with keys from RoleBasedDataAssignment.ParseSplitKey.
            if (assignedDataTypeElement != null)
            {
                // This dictionary is built over AssignedDatas alone. The one built for the first
                // collection is scoped to its own block and is not shared.
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(AssignedDatas);
                iIndex = 0;
                iOldIndex = 0;
                // Only ROLE-BASED-DATA-ASSIGNMENT children are visited. A wrapper with two such
                // elements and one element of another name yields target positions 0 and 1.
                foreach (XElement iSubElem in assignedDataTypeElement.Elements(assignedDataTypeElement.Name.Namespace + "ROLE-BASED-DATA-ASSIGNMENT"))
                {
                    // A hit yields the existing RoleBasedDataAssignment child to be read again. A
                    // miss yields null, and a new child is added below.
                    ARObject child = dict.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.RoleBasedDataAssignment.ParseSplitKey(this, iSubElem), ref iOldIndex);
                    // Start: Process splitted element
                    if (child == null)
                    {
                        // New entries are appended at the end of the collection. The reorder step
                        // below then moves them to their file position if the collection allows
                        // it.
                        child = (ARObject)AssignedDatas.AddNew(false);
                        dict.AddSplittable((ISplitCarrier)child);
                    }
                    // End: Process splitted element

                    child.TouchedByXmlRead = true;
                    // Marked as touched before reading, so the prune step below keeps it.
                    child.ReadFromXml(iSubElem, ref atElement, protocol);

                    iNewIndex = iIndex;
                    // The cast to RoleBasedDataAssignment is evaluated only after the sorting and
                    // position tests pass. For example, iOldIndex 0 and iNewIndex 0 stop the chain
                    // before the cast.
                    if (!AssignedDatas.IsDefaultSorting && iOldIndex != iNewIndex && AssignedDatas.TryMove((torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.RoleBasedDataAssignment)child, iNewIndex))
                    {
                        // Keeps dictionary positions aligned with the reordered AssignedDatas for
                        // the remaining elements of this loop.
                        dict.Move(iOldIndex, iNewIndex);
                    }
                    // One step per visited element, whether or not a move happened.
                    iIndex++;
                }
            }

            // Clean Up Splittable Import
            if (protocol.ImportMode() || !IsSplitable)
            {
                // Pruning for AssignedDatas is decided by the same condition as for the first
                // collection, tested again here.
                XmlReaderHelper.DeleteUntouched(AssignedDatas, true);
            }
            // Third keyed collection, AssignedEntryRoles, handled with the same steps as the other
            // two.
            assignedDataTypeElement = node.Element(node.Name.Namespace + "ASSIGNED-ENTRY-ROLES");
            if (assignedDataTypeElement != null)
            {
                // The lookup is built fresh over AssignedEntryRoles, so keys from the earlier
                // collections cannot match here.
                ReferrablesDictionary dict = ReferrablesDictionary.InitializeSplittable(AssignedEntryRoles);
                iIndex = 0;
                iOldIndex = 0;
                // Visits only ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT children in document order.
                foreach (XElement iSubElem in assignedDataTypeElement.Elements(assignedDataTypeElement.Name.Namespace + "ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT"))
                {
                    // Keys are parsed by RoleBasedBswModuleEntryAssignment.ParseSplitKey, so this
                    // collection uses its own matching rule.
                    ARObject child = dict.TryGetByKey(torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.RoleBasedBswModuleEntryAssignment.ParseSplitKey(this, iSubElem), ref iOldIndex);
                    // Start: Process splitted element
                    if (child == null)
                    {
                        // A missing key appends a new entry, which is then registered with the
                        // dictionary for the move logic.
                        child = (ARObject)AssignedEntryRoles.AddNew(false);
                        dict.AddSplittable((ISplitCarrier)child);
                    }
                    // End: Process splitted element

                    child.TouchedByXmlRead = true;
                    // Marked before reading so it survives the prune step after the loop.
                    child.ReadFromXml(iSubElem, ref atElement, protocol);

                    iNewIndex = iIndex;
                    // Example: existing X at 0 and Y at 1, with the file listing Y then X. The
                    // first pass moves Y from 1 to 0; the second pass then finds X at its file
                    // position if the dictionary reports it there after the move.
                    if (!AssignedEntryRoles.IsDefaultSorting && iOldIndex != iNewIndex && AssignedEntryRoles.TryMove((torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.RoleBasedBswModuleEntryAssignment)child, iNewIndex))
                    {
                        // Only a successful TryMove changes the dictionary, so a refused move
                        // leaves both structures as they were.
                        dict.Move(iOldIndex, iNewIndex);
                    }
                    iIndex++;
                }
            }

            // Clean Up Splittable Import
            if (protocol.ImportMode() || !IsSplitable)
            {
                // Same prune rule as for the other two collections, applied after all entries of
                // this collection have been read.
                XmlReaderHelper.DeleteUntouched(AssignedEntryRoles, true);
            }

            // Properties
            // element
            assignedDataTypeElement = node.Element(node.Name.Namespace + "SERVICE-NEEDS");
            // SERVICE-NEEDS is polymorphic: the wrapper holds one child whose tag selects the
            // concrete class of the ServiceNeeds value.
            if (assignedDataTypeElement != null)
            {
                // element classification
                XElement classIdentifier = assignedDataTypeElement.Elements().FirstOrDefault();
                // FirstOrDefault takes the first child element of any name, and later siblings are
                // never read. A wrapper with no child element leads to the clearing branch near
                // the end of this block.
                if (classIdentifier != null)
                {
                    // Dispatch uses LocalName only, so the namespace of the child element is not
                    // checked.
                    switch (classIdentifier.Name.LocalName)
                    {
                        // Each case follows one pattern. The current value is kept if it already
                        // is of the named class; otherwise it is replaced by a new instance of
                        // that class. The child element is then read into whichever object is now
                        // held.
                        case "BSW-MGR-NEEDS":
                            // An "is" test also passes for instances of classes derived from the
                            // named class, and such an instance is reused as it is.
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.BswMgrNeeds))
                            {
                                // Replacing drops a held object of another class. For example, a
                                // held ComMgrUserNeeds is replaced when the tag is BSW-MGR-NEEDS,
                                // while a held BswMgrNeeds is kept and read again.
                                ServiceNeeds.SetNewBswMgrNeeds(false);
                                // The new object's Uuid is set to null before reading, as for
                                // Ident. A reused object is not passed through this step and keeps
                                // its Uuid.
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "COM-MGR-USER-NEEDS":
                            // Same keep-or-replace check, here against ComMgrUserNeeds.
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ComMgrUserNeeds))
                            {
                                ServiceNeeds.SetNewComMgrUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // CryptoCertificateKeySlotNeeds comes from the
                        // AdaptivePlatform.ApplicationDesign.CryptoDesign namespace, yet it is
                        // created through the same family of ServiceNeeds setters as the
                        // CommonStructure types.
                        case "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoCertificateKeySlotNeeds))
                            {
                                ServiceNeeds.SetNewCryptoCertificateKeySlotNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "CRYPTO-KEY-MANAGEMENT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.CryptoKeyManagementNeeds))
                            {
                                ServiceNeeds.SetNewCryptoKeyManagementNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "CRYPTO-SERVICE-JOB-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.CryptoServiceJobNeeds))
                            {
                                ServiceNeeds.SetNewCryptoServiceJobNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "CRYPTO-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.CryptoServiceNeeds))
                            {
                                ServiceNeeds.SetNewCryptoServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // DiagnosticClearConditionNeeds, like the generic UDS and indicator needs
                        // further down, lives under
                        // AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.
                        case "DIAGNOSTIC-CLEAR-CONDITION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticClearConditionNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticClearConditionNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticCommunicationManagerNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticCommunicationManagerNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-COMPONENT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticComponentNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticComponentNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-CONTROL-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticControlNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticControlNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-ENABLE-CONDITION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEnableConditionNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticEnableConditionNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // Labels are whole-string matches, so near-identical tags such as
                        // DIAGNOSTIC-EVENT-INFO-NEEDS, DIAGNOSTIC-EVENT-MANAGER-NEEDS and
                        // DIAGNOSTIC-EVENT-NEEDS each reach only their own case.
                        case "DIAGNOSTIC-EVENT-INFO-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventInfoNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticEventInfoNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-EVENT-MANAGER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticEventManagerNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-EVENT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticEventNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticEventNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-GENERIC-UDS-NEEDS":
                            // Checked against the AdaptivePlatform DiagnosticGenericUdsNeeds
                            // class, not a CommonStructure type.
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticGenericUdsNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-INDICATOR-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticIndicatorNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-IO-CONTROL-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticIoControlNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-OPERATION-CYCLE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticOperationCycleNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticOperationCycleNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRequestFileTransferNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticRequestFileTransferNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-ROUTINE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticRoutineNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-STORAGE-CONDITION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticStorageConditionNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticStorageConditionNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticUploadDownloadNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticUploadDownloadNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DIAGNOSTIC-VALUE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticValueNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticValueNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // This tag begins with DIAGNOSTICS, plural, unlike the other diagnostic
                        // tags. A child spelled with the singular prefix matches no case and falls
                        // to default.
                        case "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticsCommunicationSecurityNeeds))
                            {
                                ServiceNeeds.SetNewDiagnosticsCommunicationSecurityNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DLT-USER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DltUserNeeds))
                            {
                                ServiceNeeds.SetNewDltUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // The DO-IP tags share a prefix but each maps to its own class; a held
                        // DoIpGidNeeds, for instance, is replaced when the tag is
                        // DO-IP-GID-SYNCHRONIZATION-NEEDS.
                        case "DO-IP-ACTIVATION-LINE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpActivationLineNeeds))
                            {
                                ServiceNeeds.SetNewDoIpActivationLineNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DO-IP-GID-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpGidNeeds))
                            {
                                ServiceNeeds.SetNewDoIpGidNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DO-IP-GID-SYNCHRONIZATION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpGidSynchronizationNeeds))
                            {
                                ServiceNeeds.SetNewDoIpGidSynchronizationNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DO-IP-POWER-MODE-STATUS-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpPowerModeStatusNeeds))
                            {
                                ServiceNeeds.SetNewDoIpPowerModeStatusNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpRoutingActivationAuthenticationNeeds))
                            {
                                ServiceNeeds.SetNewDoIpRoutingActivationAuthenticationNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpRoutingActivationConfirmationNeeds))
                            {
                                ServiceNeeds.SetNewDoIpRoutingActivationConfirmationNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds))
                            {
                                ServiceNeeds.SetNewDtcStatusChangeNotificationNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "ECU-STATE-MGR-USER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds))
                            {
                                ServiceNeeds.SetNewEcuStateMgrUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "ERROR-TRACER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds))
                            {
                                ServiceNeeds.SetNewErrorTracerNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // FUNCTION-INHIBITION-AVAILABILITY-NEEDS and FUNCTION-INHIBITION-NEEDS are
                        // separate labels mapping to separate classes.
                        case "FUNCTION-INHIBITION-AVAILABILITY-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds))
                            {
                                ServiceNeeds.SetNewFunctionInhibitionAvailabilityNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "FUNCTION-INHIBITION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds))
                            {
                                ServiceNeeds.SetNewFunctionInhibitionNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "FURTHER-ACTION-BYTE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds))
                            {
                                ServiceNeeds.SetNewFurtherActionByteNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "GLOBAL-SUPERVISION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds))
                            {
                                ServiceNeeds.SetNewGlobalSupervisionNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "HARDWARE-TEST-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds))
                            {
                                ServiceNeeds.SetNewHardwareTestNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds))
                            {
                                ServiceNeeds.SetNewIdsMgrCustomTimestampNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "IDS-MGR-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds))
                            {
                                ServiceNeeds.SetNewIdsMgrNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "INDICATOR-STATUS-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds))
                            {
                                ServiceNeeds.SetNewIndicatorStatusNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // The tag writes the number with hyphens, J-1939, while the class name
                        // writes J1939. The link between them exists only in these literals.
                        case "J-1939-DCM-DM-19-SUPPORT":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support))
                            {
                                ServiceNeeds.SetNewJ1939DcmDm19Support(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds))
                            {
                                ServiceNeeds.SetNewJ1939RmIncomingRequestServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds))
                            {
                                ServiceNeeds.SetNewJ1939RmOutgoingRequestServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // A held value of another class is dropped here in favour of a new
                        // NvBlockNeeds with a null Uuid, and the element content is read into it.
                        case "NV-BLOCK-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds))
                            {
                                ServiceNeeds.SetNewNvBlockNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-CONTROL-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds))
                            {
                                ServiceNeeds.SetNewObdControlServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-INFO-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds))
                            {
                                ServiceNeeds.SetNewObdInfoServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-MONITOR-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds))
                            {
                                ServiceNeeds.SetNewObdMonitorServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-PID-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdPidServiceNeeds))
                            {
                                ServiceNeeds.SetNewObdPidServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-RATIO-DENOMINATOR-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds))
                            {
                                ServiceNeeds.SetNewObdRatioDenominatorNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "OBD-RATIO-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds))
                            {
                                ServiceNeeds.SetNewObdRatioServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // Same keep-or-replace check, here against
                        // SecureOnBoardCommunicationNeeds.
                        case "SECURE-ON-BOARD-COMMUNICATION-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds))
                            {
                                ServiceNeeds.SetNewSecureOnBoardCommunicationNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "SUPERVISED-ENTITY-CHECKPOINT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds))
                            {
                                ServiceNeeds.SetNewSupervisedEntityCheckpointNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "SUPERVISED-ENTITY-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityNeeds))
                            {
                                ServiceNeeds.SetNewSupervisedEntityNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "SYNC-TIME-BASE-MGR-USER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds))
                            {
                                ServiceNeeds.SetNewSyncTimeBaseMgrUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // The V-2-X tags map to classes spelled V2x; as with J-1939, only these
                        // literals tie the two forms together.
                        case "V-2-X-DATA-MANAGER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xDataManagerNeeds))
                            {
                                ServiceNeeds.SetNewV2xDataManagerNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "V-2-X-FAC-USER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xFacUserNeeds))
                            {
                                ServiceNeeds.SetNewV2xFacUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "V-2-X-M-USER-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xMUserNeeds))
                            {
                                ServiceNeeds.SetNewV2xMUserNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // Same pattern, here for VendorSpecificServiceNeeds.
                        case "VENDOR-SPECIFIC-SERVICE-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.VendorSpecificServiceNeeds))
                            {
                                ServiceNeeds.SetNewVendorSpecificServiceNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        case "WARNING-INDICATOR-REQUESTED-BIT-NEEDS":
                            if (!(ServiceNeeds.Value is torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.WarningIndicatorRequestedBitNeeds))
                            {
                                ServiceNeeds.SetNewWarningIndicatorRequestedBitNeeds(false);
                                ServiceNeeds.Value.Uuid.Set(null);
                            }
                            ((ARObject)ServiceNeeds.Value).ReadFromXml(classIdentifier, ref atElement, protocol);
                            break;
                        // A first child with an unrecognised tag is ignored. ServiceNeeds keeps
                        // its current value, nothing is read, and it is not cleared even under
                        // clearNonSplits, because the element was present.
                        default:
                            break;
                    }
                }
                else if (clearNonSplits && this.ServiceNeeds.Value != null)
                {
                    // Reached when SERVICE-NEEDS exists but holds no child element. With
                    // clearNonSplits it empties the property, just as a missing wrapper would.
                    this.ServiceNeeds.Clear();
                }
            }
            else if (clearNonSplits && ServiceNeeds.Value != null)
            {
                // A missing wrapper clears ServiceNeeds only under clearNonSplits and only when a
                // value is held.
                ServiceNeeds.Clear();
            }
            // VARIATION-POINT is read last. Each part is fetched by name, so the reading order
            // follows this method, not the element order in the file.
            assignedDataTypeElement = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (assignedDataTypeElement != null)
            {
                // Follows the same rule as SYMBOLIC-NAME-PROPS: reuse the held object if there is
                // one, otherwise create it, then read the element into it.
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(assignedDataTypeElement, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                // Cleared only when clearNonSplits is true and a value is held, so a split file
                // without VARIATION-POINT keeps the current one.
                VariationPoint.Clear();
            }
        }
    }
} // namespace
