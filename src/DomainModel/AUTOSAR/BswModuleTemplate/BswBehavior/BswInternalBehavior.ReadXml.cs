/*
 * Merges the XML content of a behaviour element into the existing BswInternalBehavior object graph
 * rather than building a new one. ReadFromXml first asks the protocol whether non-split content is
 * cleared. It then has the base class read the inherited parts and walks each child collection
 * wrapper in a fixed sequence. For keyed collections, a ReferrablesDictionary matches each XML
 * child to an existing entry by split key, reuses or creates that entry, marks it as touched,
 * reads it recursively and, if the collection keeps its own order, moves it to the XML position.
 * After each keyed collection, entries are pruned in import mode or when the object is not
 * splittable; the two included-set collections are merged by position instead.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucParameterValueSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

    public partial class BswInternalBehavior : InternalBehavior, IObjectReferedObserver, IBswInternalBehavior, IInternalBehavior, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, IObjectRefs, ILcObjectRef, IUseInsteadRefs, IFirstElementRefs, ISecondElementRefs, ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, IValueRef, ISplitCarrier, ISplittable, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, IContextElementRef, ITargetRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IRepresentedModelElementRef, IAtpClassifier, IAtpFeature, IAtpStructureElement
    {
        
        /// <summary>
        /// The clearNonSplits argument is overwritten before it is used, so the value that governs
        /// this read is the one returned by protocol.HandleMainSplitCarrier. atElement is passed by
        /// reference into the base read and into every nested item read, so all of them share one
        /// counter and may advance it. Every nested item is read with clearNonSplits set to true,
        /// whatever this object's own setting is.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // These are the out targets for TryGetByKey, one per keyed collection or per element
            // kind in the mixed collections. Each one receives the current position of the entry
            // found for a key, and that position is compared with the XML position to decide
            // whether a move is needed. duplicateIndex serves ArTypedPerInstanceMemorys,
            // modeSenderPolicyIndex serves ModeSenderPolicys and index serves ModeReceiverPolicys.
            int duplicateIndex;
            int collectionIndex;
            int collectionIndex1;
            int collectionIndex2;
            int collectionIndex3;
            int collectionIndex4;
            int collectionIndex5;
            int collectionIndex6;
            int collectionIndex7;
            int idx8;
            int iEIdx;
            int iEIdx1;
            int idx9;
            int collectionIndex8;
            int idx10;
            int collectionIndex9;
            int idx11;
            int collectionIndex10;
            int idx12;
            int collectionIndex11;
            int idx13;
            int collectionIndex12;
            int collectionIndex13;
            int collectionIndex14;
            int collectionIndex15;
            int collectionIndex16;
            int collectionIndex17;
            int collectionIndex18;
            int collectionIndex19;
            int collectionIndex20;
            int collectionIndex21;
            int modeSenderPolicyIndex;
            int index;
            // This call must come before the base read, because its result is the clearNonSplits
            // value handed to base.ReadFromXml. The same value later decides how the
            // IncludedDataTypeSets and IncludedModeDeclarationGroupSets merges start and whether
            // they delete trailing entries.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // The base class reads the inherited content first; everything below only merges the
            // collections this class adds.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // i is the write position for the positional merge of IncludedDataTypeSets further
            // down. If that wrapper is missing, i stays 0, so with clearNonSplits set the cleanup
            // loop removes every existing entry.
            int i = 0;
            // Each wrapper is looked up in the namespace of node itself. A wrapper written in
            // another namespace is not found, and the collection is then treated as absent.
            XElement wrapper = node.Element((node.Name.Namespace + "AR-TYPED-PER-INSTANCE-MEMORYS"));
            // A missing wrapper skips only the merge loop. The pruning step after the block still
            // runs over the existing entries, none of which were marked by this read.
            if ((wrapper != null)) {
                // The key lookup is built once over the current ArTypedPerInstanceMemorys entries.
                // It is kept in step with the collection through AddSplittable and Move, so
                // lookups later in the same loop see entries added or moved earlier.
                ReferrablesDictionary dictionary = ReferrablesDictionary.InitializeSplittable(ArTypedPerInstanceMemorys);
                // num counts the handled XML children and is the position each entry should take
                // when the collection does not use default sorting.
                int num = 0;
                // Only VARIABLE-DATA-PROTOTYPE children are read here. Any other element inside
                // the wrapper is ignored and does not advance num.
                foreach (XElement child in wrapper.Elements((wrapper.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))) {
                    // ParseSplitKey derives the key from the XML child, with this object as
                    // context. An existing prototype with a matching key is therefore updated in
                    // place rather than duplicated.
                    ARObject item = dictionary.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, child), out duplicateIndex);
                    // With no match, a new entry is appended, its Uuid is set to null and it is
                    // registered in the dictionary so later lookups in this loop can find it. The
                    // policy collections further down register new entries without touching the
                    // Uuid.
                    if ((item == null)) {
                        item = (ARObject)ArTypedPerInstanceMemorys.AddNew();
                        (item as IIdentifiable).Uuid.Set(null);
                        dictionary.AddSplittable(item);
                    }
                    // The touched mark is set before the nested read. It is the flag the
                    // DeleteUntouched step after this loop is named for, and that step separates
                    // entries matched by this node from the rest.
                    item.TouchedByXmlRead = true;
                    // The nested read fills the reused or new prototype from the child element and
                    // may advance the shared atElement counter.
                    item.ReadFromXml(child, ref atElement, protocol, true);
                    // The && chain tries TryMove only when the collection is not default-sorted
                    // and the entry is not already at position num. Example: the collection holds
                    // [B, A] and the XML lists A then B. For A, num is 0 and the found index is 1,
                    // so A moves to 0. For B, num is 1 and the dictionary now reports index 1, so
                    // nothing moves.
                    if (((!ArTypedPerInstanceMemorys.IsDefaultSorting 
                                && (num != duplicateIndex)) 
                                && ArTypedPerInstanceMemorys.TryMove((item as VariableDataPrototype), num))) {
                        // The dictionary index is shifted only after TryMove reports success, so
                        // it keeps matching the collection for the remaining lookups. Without this
                        // call, later found indices would refer to positions from before the move.
                        dictionary.Move(duplicateIndex, num);
                    }
                    // num advances once per handled child, whether the entry was reused, newly
                    // created or moved.
                    num = (num + 1);
                }
            }
            // Pruning runs in import mode or when this object is not splittable. Otherwise,
            // entries that this node did not mention are left in the collection.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                // This step must stay after the foreach, because the marks it looks for are set
                // inside the loop.
                XmlReaderHelper.DeleteUntouched(ArTypedPerInstanceMemorys);
            }
            // BswPerInstanceMemoryPolicys use the same keyed merge. New entries are added and
            // registered without resetting the Uuid, unlike the prototype collections.
            XElement wrapper1 = node.Element((node.Name.Namespace + "BSW-PER-INSTANCE-MEMORY-POLICYS"));
            if ((wrapper1 != null)) {
                ReferrablesDictionary dictionary1 = ReferrablesDictionary.InitializeSplittable(BswPerInstanceMemoryPolicys);
                int num1 = 0;
                foreach (XElement child1 in wrapper1.Elements((wrapper1.Name.Namespace + "BSW-PER-INSTANCE-MEMORY-POLICY"))) {
                    // collectionIndex receives the matched policy's current position. When that
                    // position differs from num1, it is the source index for the move below.
                    ARObject item1 = dictionary1.TryGetByKey(BswPerInstanceMemoryPolicy.ParseSplitKey(this, child1), out collectionIndex);
                    if ((item1 == null)) {
                        item1 = (ARObject)BswPerInstanceMemoryPolicys.AddNew();
                        dictionary1.AddSplittable(item1);
                    }
                    // The entry is marked before its read, so the pruning step after this loop can
                    // tell it apart from entries the XML no longer lists.
                    item1.TouchedByXmlRead = true;
                    item1.ReadFromXml(child1, ref atElement, protocol, true);
                    // The same three-part test as for the prototypes decides whether the policy is
                    // moved to the XML order.
                    if (((!BswPerInstanceMemoryPolicys.IsDefaultSorting 
                                && (num1 != collectionIndex)) 
                                && BswPerInstanceMemoryPolicys.TryMove((item1 as BswPerInstanceMemoryPolicy), num1))) {
                        dictionary1.Move(collectionIndex, num1);
                    }
                    num1 = (num1 + 1);
                }
            }
            // Pruning for BswPerInstanceMemoryPolicys follows the same import-mode and splittable
            // rule as the other keyed collections.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(BswPerInstanceMemoryPolicys);
            }
            // ClientPolicys are read only from BSW-CLIENT-POLICY children, using the same keyed
            // merge without a Uuid reset on new entries.
            XElement wrapper2 = node.Element((node.Name.Namespace + "CLIENT-POLICYS"));
            if ((wrapper2 != null)) {
                ReferrablesDictionary dictionary2 = ReferrablesDictionary.InitializeSplittable(ClientPolicys);
                int num2 = 0;
                foreach (XElement child2 in wrapper2.Elements((wrapper2.Name.Namespace + "BSW-CLIENT-POLICY"))) {
                    // The split key is parsed with the BswClientPolicy parser, and the found
                    // position goes into collectionIndex1.
                    ARObject item2 = dictionary2.TryGetByKey(BswClientPolicy.ParseSplitKey(this, child2), out collectionIndex1);
                    if ((item2 == null)) {
                        item2 = (ARObject)ClientPolicys.AddNew();
                        dictionary2.AddSplittable(item2);
                    }
                    item2.TouchedByXmlRead = true;
                    item2.ReadFromXml(child2, ref atElement, protocol, true);
                    // The reorder for ClientPolicys reuses the num2 counter, which counts only
                    // BSW-CLIENT-POLICY children.
                    if (((!ClientPolicys.IsDefaultSorting 
                                && (num2 != collectionIndex1)) 
                                && ClientPolicys.TryMove((item2 as BswClientPolicy), num2))) {
                        dictionary2.Move(collectionIndex1, num2);
                    }
                    num2 = (num2 + 1);
                }
            }
            // ClientPolicys are pruned under the same condition as the preceding collections.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ClientPolicys);
            }
            // ExclusiveAreaPolicys come from BSW-EXCLUSIVE-AREA-POLICY children, using the keyed
            // merge with its own dictionary and counter.
            XElement wrapper3 = node.Element((node.Name.Namespace + "EXCLUSIVE-AREA-POLICYS"));
            if ((wrapper3 != null)) {
                ReferrablesDictionary dictionary3 = ReferrablesDictionary.InitializeSplittable(ExclusiveAreaPolicys);
                int num3 = 0;
                foreach (XElement child3 in wrapper3.Elements((wrapper3.Name.Namespace + "BSW-EXCLUSIVE-AREA-POLICY"))) {
                    // The lookup key comes from BswExclusiveAreaPolicy.ParseSplitKey, so matching
                    // follows that type's key rule.
                    ARObject item3 = dictionary3.TryGetByKey(BswExclusiveAreaPolicy.ParseSplitKey(this, child3), out collectionIndex2);
                    if ((item3 == null)) {
                        item3 = (ARObject)ExclusiveAreaPolicys.AddNew();
                        dictionary3.AddSplittable(item3);
                    }
                    item3.TouchedByXmlRead = true;
                    item3.ReadFromXml(child3, ref atElement, protocol, true);
                    if (((!ExclusiveAreaPolicys.IsDefaultSorting 
                                && (num3 != collectionIndex2)) 
                                && ExclusiveAreaPolicys.TryMove((item3 as BswExclusiveAreaPolicy), num3))) {
                        dictionary3.Move(collectionIndex2, num3);
                    }
                    num3 = (num3 + 1);
                }
            }
            // ExclusiveAreaPolicys are pruned after the loop, even when the wrapper was absent.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ExclusiveAreaPolicys);
            }
            // IncludedDataTypeSets are merged by position, not by key. There is no dictionary, no
            // touched mark and no reordering: the n-th XML child is read into the n-th entry
            // counted from the start position.
            XElement wrapper4 = node.Element((node.Name.Namespace + "INCLUDED-DATA-TYPE-SETS"));
            if ((wrapper4 != null)) {
                // With clearNonSplits set, the merge overwrites entries from index 0. Without it,
                // i starts at the current Count, so every XML child is appended after the existing
                // entries.
                if (clearNonSplits) {
                    i = 0;
                }
                else {
                    i = IncludedDataTypeSets.Count;
                }
                foreach (XElement child4 in wrapper4.Elements((wrapper4.Name.Namespace + "INCLUDED-DATA-TYPE-SET"))) {
                    // When i equals Count there is no entry at that position yet, so one is added
                    // and read. Otherwise the entry already at index i is reused.
                    if ((IncludedDataTypeSets.Count == i)) {
                        IncludedDataTypeSets.AddNew().ReadFromXml(child4, ref atElement, protocol, true);
                    }
                    else {
                        IncludedDataTypeSets.ElementAt(i).ReadFromXml(child4, ref atElement, protocol, true);
                    }
                    // i ends as the number of positions written, counted from the start position
                    // chosen above.
                    i = (i + 1);
                }
            }
            // Trailing entries past i are deleted only when clearNonSplits is set. Example: with 3
            // existing sets, 2 XML children and clearNonSplits true, positions 0 and 1 are
            // overwritten, i ends at 2, and one pass deletes the third entry. With clearNonSplits
            // false, i starts at 3, the 2 children are appended to give 5, and this loop does not
            // run.
            while (clearNonSplits && (IncludedDataTypeSets.Count > i)) {
                // Each pass deletes the current last entry. The loop ends only once Delete has
                // brought Count down to i.
                IncludedDataTypeSets.Last().Delete();
            }
            // i still holds the end position from IncludedDataTypeSets. Without this reset, a
            // missing INCLUDED-MODE-DECLARATION-GROUP-SETS wrapper would leave that stale value in
            // place and the cleanup loop would keep or delete the wrong number of entries.
            i = 0;
            // IncludedModeDeclarationGroupSets use the same positional merge as
            // IncludedDataTypeSets, with the same start rule and trailing cleanup.
            XElement wrapper5 = node.Element((node.Name.Namespace + "INCLUDED-MODE-DECLARATION-GROUP-SETS"));
            if ((wrapper5 != null)) {
                if (clearNonSplits) {
                    i = 0;
                }
                else {
                    // When clearNonSplits is not set, the new children are appended after the
                    // entries already present.
                    i = IncludedModeDeclarationGroupSets.Count;
                }
                foreach (XElement child5 in wrapper5.Elements((wrapper5.Name.Namespace + "INCLUDED-MODE-DECLARATION-GROUP-SET"))) {
                    // Reaching Count means the XML has more children than the collection has
                    // entries from this point on, so an entry is added for the child.
                    if ((IncludedModeDeclarationGroupSets.Count == i)) {
                        IncludedModeDeclarationGroupSets.AddNew().ReadFromXml(child5, ref atElement, protocol, true);
                    }
                    else {
                        IncludedModeDeclarationGroupSets.ElementAt(i).ReadFromXml(child5, ref atElement, protocol, true);
                    }
                    i = (i + 1);
                }
            }
            // With clearNonSplits set and no wrapper present, i is 0 here, so this loop deletes
            // every IncludedModeDeclarationGroupSets entry.
            while (clearNonSplits && (IncludedModeDeclarationGroupSets.Count > i)) {
                IncludedModeDeclarationGroupSets.Last().Delete();
            }
            // InternalTriggeringPointPolicys return to the keyed merge, read from
            // BSW-INTERNAL-TRIGGERING-POINT-POLICY children without a Uuid reset.
            XElement wrapper6 = node.Element((node.Name.Namespace + "INTERNAL-TRIGGERING-POINT-POLICYS"));
            if ((wrapper6 != null)) {
                ReferrablesDictionary dictionary4 = ReferrablesDictionary.InitializeSplittable(InternalTriggeringPointPolicys);
                int num4 = 0;
                foreach (XElement child6 in wrapper6.Elements((wrapper6.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT-POLICY"))) {
                    // collectionIndex3 receives the position of the policy matched by the
                    // BswInternalTriggeringPointPolicy key.
                    ARObject item4 = dictionary4.TryGetByKey(BswInternalTriggeringPointPolicy.ParseSplitKey(this, child6), out collectionIndex3);
                    if ((item4 == null)) {
                        item4 = (ARObject)InternalTriggeringPointPolicys.AddNew();
                        dictionary4.AddSplittable(item4);
                    }
                    item4.TouchedByXmlRead = true;
                    item4.ReadFromXml(child6, ref atElement, protocol, true);
                    if (((!InternalTriggeringPointPolicys.IsDefaultSorting 
                                && (num4 != collectionIndex3)) 
                                && InternalTriggeringPointPolicys.TryMove((item4 as BswInternalTriggeringPointPolicy), num4))) {
                        dictionary4.Move(collectionIndex3, num4);
                    }
                    num4 = (num4 + 1);
                }
            }
            // InternalTriggeringPointPolicys are pruned after the loop under the import-mode or
            // non-splittable rule.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(InternalTriggeringPointPolicys);
            }
            // ParameterPolicys come from BSW-PARAMETER-POLICY children, using the keyed merge.
            XElement wrapper7 = node.Element((node.Name.Namespace + "PARAMETER-POLICYS"));
            if ((wrapper7 != null)) {
                ReferrablesDictionary dictionary5 = ReferrablesDictionary.InitializeSplittable(ParameterPolicys);
                int num5 = 0;
                foreach (XElement child7 in wrapper7.Elements((wrapper7.Name.Namespace + "BSW-PARAMETER-POLICY"))) {
                    // The key is parsed from the child with this object as context. A policy whose
                    // key is unchanged is therefore reused, even if its other content differs.
                    ARObject item5 = dictionary5.TryGetByKey(BswParameterPolicy.ParseSplitKey(this, child7), out collectionIndex4);
                    if ((item5 == null)) {
                        item5 = (ARObject)ParameterPolicys.AddNew();
                        dictionary5.AddSplittable(item5);
                    }
                    item5.TouchedByXmlRead = true;
                    item5.ReadFromXml(child7, ref atElement, protocol, true);
                    if (((!ParameterPolicys.IsDefaultSorting 
                                && (num5 != collectionIndex4)) 
                                && ParameterPolicys.TryMove((item5 as BswParameterPolicy), num5))) {
                        dictionary5.Move(collectionIndex4, num5);
                    }
                    num5 = (num5 + 1);
                }
            }
            // ParameterPolicys are pruned under the same condition as the other keyed collections.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ParameterPolicys);
            }
            // ReleasedTriggerPolicys come from BSW-RELEASED-TRIGGER-POLICY children, using the
            // same keyed merge and reorder.
            XElement wrapper8 = node.Element((node.Name.Namespace + "RELEASED-TRIGGER-POLICYS"));
            if ((wrapper8 != null)) {
                ReferrablesDictionary dictionary6 = ReferrablesDictionary.InitializeSplittable(ReleasedTriggerPolicys);
                int num6 = 0;
                foreach (XElement child8 in wrapper8.Elements((wrapper8.Name.Namespace + "BSW-RELEASED-TRIGGER-POLICY"))) {
                    // collectionIndex5 receives the matched policy's current index for the move
                    // test below.
                    ARObject item6 = dictionary6.TryGetByKey(BswReleasedTriggerPolicy.ParseSplitKey(this, child8), out collectionIndex5);
                    if ((item6 == null)) {
                        item6 = (ARObject)ReleasedTriggerPolicys.AddNew();
                        dictionary6.AddSplittable(item6);
                    }
                    item6.TouchedByXmlRead = true;
                    item6.ReadFromXml(child8, ref atElement, protocol, true);
                    if (((!ReleasedTriggerPolicys.IsDefaultSorting 
                                && (num6 != collectionIndex5)) 
                                && ReleasedTriggerPolicys.TryMove((item6 as BswReleasedTriggerPolicy), num6))) {
                        dictionary6.Move(collectionIndex5, num6);
                    }
                    num6 = (num6 + 1);
                }
            }
            // ReleasedTriggerPolicys are pruned after the loop, with or without a wrapper.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ReleasedTriggerPolicys);
            }
            // The SendPolicys property is filled from BSW-DATA-SEND-POLICY elements inside
            // SEND-POLICYS. The element name and the property name differ, so renaming either side
            // must keep this mapping intact.
            XElement wrapper9 = node.Element((node.Name.Namespace + "SEND-POLICYS"));
            if ((wrapper9 != null)) {
                ReferrablesDictionary dictionary7 = ReferrablesDictionary.InitializeSplittable(SendPolicys);
                int num7 = 0;
                foreach (XElement child9 in wrapper9.Elements((wrapper9.Name.Namespace + "BSW-DATA-SEND-POLICY"))) {
                    // Matching uses BswDataSendPolicy.ParseSplitKey, and the found position goes
                    // into collectionIndex6.
                    ARObject item7 = dictionary7.TryGetByKey(BswDataSendPolicy.ParseSplitKey(this, child9), out collectionIndex6);
                    if ((item7 == null)) {
                        item7 = (ARObject)SendPolicys.AddNew();
                        dictionary7.AddSplittable(item7);
                    }
                    item7.TouchedByXmlRead = true;
                    item7.ReadFromXml(child9, ref atElement, protocol, true);
                    if (((!SendPolicys.IsDefaultSorting 
                                && (num7 != collectionIndex6)) 
                                && SendPolicys.TryMove((item7 as BswDataSendPolicy), num7))) {
                        dictionary7.Move(collectionIndex6, num7);
                    }
                    num7 = (num7 + 1);
                }
            }
            // SendPolicys are pruned after the loop under the usual condition.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(SendPolicys);
            }
            // VariationPointProxys use the keyed merge and, like the prototypes, get a null Uuid
            // on newly created entries before they are read.
            XElement wrapper10 = node.Element((node.Name.Namespace + "VARIATION-POINT-PROXYS"));
            if ((wrapper10 != null)) {
                ReferrablesDictionary dictionary8 = ReferrablesDictionary.InitializeSplittable(VariationPointProxys);
                int num8 = 0;
                foreach (XElement child10 in wrapper10.Elements((wrapper10.Name.Namespace + "VARIATION-POINT-PROXY"))) {
                    // The VariationPointProxy key decides whether an existing proxy is updated or
                    // a new one is appended.
                    ARObject item8 = dictionary8.TryGetByKey(VariationPointProxy.ParseSplitKey(this, child10), out collectionIndex7);
                    if ((item8 == null)) {
                        item8 = (ARObject)VariationPointProxys.AddNew();
                        (item8 as IIdentifiable).Uuid.Set(null);
                        dictionary8.AddSplittable(item8);
                    }
                    item8.TouchedByXmlRead = true;
                    item8.ReadFromXml(child10, ref atElement, protocol, true);
                    if (((!VariationPointProxys.IsDefaultSorting 
                                && (num8 != collectionIndex7)) 
                                && VariationPointProxys.TryMove((item8 as VariationPointProxy), num8))) {
                        dictionary8.Move(collectionIndex7, num8);
                    }
                    num8 = (num8 + 1);
                }
            }
            // VariationPointProxys are pruned after the loop, even when the wrapper was absent.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(VariationPointProxys);
            }
            // InternalTriggeringPoints are read from BSW-INTERNAL-TRIGGERING-POINT children, with
            // a Uuid reset on new entries; idx8 holds the found position.
            XElement wrapper11 = node.Element((node.Name.Namespace + "INTERNAL-TRIGGERING-POINTS"));
            if ((wrapper11 != null)) {
                ReferrablesDictionary dictionary9 = ReferrablesDictionary.InitializeSplittable(InternalTriggeringPoints);
                int num9 = 0;
                foreach (XElement child11 in wrapper11.Elements((wrapper11.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT"))) {
                    ARObject item9 = dictionary9.TryGetByKey(BswInternalTriggeringPoint.ParseSplitKey(this, child11), out idx8);
                    if ((item9 == null)) {
                        item9 = (ARObject)InternalTriggeringPoints.AddNew();
                        (item9 as IIdentifiable).Uuid.Set(null);
                        dictionary9.AddSplittable(item9);
                    }
                    item9.TouchedByXmlRead = true;
                    item9.ReadFromXml(child11, ref atElement, protocol, true);
                    // Matched triggering points are moved into XML order only when the collection
                    // is not default-sorted.
                    if (((!InternalTriggeringPoints.IsDefaultSorting 
                                && (num9 != idx8)) 
                                && InternalTriggeringPoints.TryMove((item9 as BswInternalTriggeringPoint), num9))) {
                        dictionary9.Move(idx8, num9);
                    }
                    num9 = (num9 + 1);
                }
            }
            // InternalTriggeringPoints are pruned after the loop under the import-mode or
            // non-splittable rule.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(InternalTriggeringPoints);
            }
            // Entitys holds several element kinds in one collection. All three kinds share one
            // dictionary and one position counter, num10, so the XML order is applied across kinds
            // rather than per kind.
            XElement wrapper12 = node.Element((node.Name.Namespace + "ENTITYS"));
            if ((wrapper12 != null)) {
                ReferrablesDictionary dictionary10 = ReferrablesDictionary.InitializeSplittable(Entitys);
                int num10 = 0;
                // Elements() takes every child, and the switch tests only the local name. Entity
                // children are therefore matched regardless of namespace, unlike the per-type
                // wrappers above, which are filtered by namespace.
                foreach (XElement child12 in wrapper12.Elements()) {
                    string localName;
                    localName = child12.Name.LocalName;
                    // The switch has no default branch. A child with any other local name is
                    // skipped, does not advance num10 and leaves no touched mark on any entry.
                    switch (localName) {
                        case "BSW-CALLED-ENTITY":
                            // The key is parsed with the BswCalledEntity parser, but the shared
                            // dictionary can return an entry of another entity kind that has the
                            // same key.
                            ISplitCarrier item10 = (ISplitCarrier)dictionary10.TryGetByKey(BswCalledEntity.ParseSplitKey(this, child12), out iEIdx);
                            // If the found entry is of a different type, it is taken out of the
                            // dictionary, deleted and replaced by a new BswCalledEntity. Example:
                            // the key matches a BswSchedulableEntity but the XML now says
                            // BSW-CALLED-ENTITY, so the old object is removed and a new one is
                            // read from the child.
                            if (((item10 != null) 
                                        && !(item10 is BswCalledEntity))) {
                                // Removing the entry from the dictionary before Delete keeps the
                                // lookup from returning the deleted entry to later children in
                                // this loop.
                                dictionary10.RemoveSplittable(item10);
                                item10.Delete();
                                item10 = null;
                            }
                            if ((item10 == null)) {
                                // The typed AddNewBswCalledEntity picks the concrete class,
                                // because the mixed collection cannot create the right kind from a
                                // plain AddNew.
                                item10 = Entitys.AddNewBswCalledEntity();
                                (item10 as IIdentifiable).Uuid.Set(null);
                                dictionary10.AddSplittable(item10);
                            }
                            (item10 as ARObject).TouchedByXmlRead = true;
                            (item10 as ARObject).ReadFromXml(child12, ref atElement, protocol, true);
                            // num10 counts every recognised entity read so far, so an entry's
                            // target position includes the entities of the other kinds before it.
                            if (((!Entitys.IsDefaultSorting 
                                        && (num10 != iEIdx)) 
                                        && Entitys.TryMove((item10 as BswCalledEntity), num10))) {
                                dictionary10.Move(iEIdx, num10);
                            }
                            num10 = (num10 + 1);
                            break;
                        // BSW-INTERRUPT-ENTITY follows the same steps, with its own key parser,
                        // type check and factory method.
                        case "BSW-INTERRUPT-ENTITY":
                            ISplitCarrier item11 = (ISplitCarrier)dictionary10.TryGetByKey(BswInterruptEntity.ParseSplitKey(this, child12), out iEIdx1);
                            // An entry with this key that is not a BswInterruptEntity is discarded
                            // rather than read as the wrong type.
                            if (((item11 != null) 
                                        && !(item11 is BswInterruptEntity))) {
                                dictionary10.RemoveSplittable(item11);
                                item11.Delete();
                                item11 = null;
                            }
                            if ((item11 == null)) {
                                item11 = Entitys.AddNewBswInterruptEntity();
                                (item11 as IIdentifiable).Uuid.Set(null);
                                dictionary10.AddSplittable(item11);
                            }
                            (item11 as ARObject).TouchedByXmlRead = true;
                            (item11 as ARObject).ReadFromXml(child12, ref atElement, protocol, true);
                            if (((!Entitys.IsDefaultSorting 
                                        && (num10 != iEIdx1)) 
                                        && Entitys.TryMove((item11 as BswInterruptEntity), num10))) {
                                dictionary10.Move(iEIdx1, num10);
                            }
                            num10 = (num10 + 1);
                            break;
                        // BSW-SCHEDULABLE-ENTITY follows the same steps; idx9 receives the matched
                        // entry's position.
                        case "BSW-SCHEDULABLE-ENTITY":
                            ISplitCarrier item12 = (ISplitCarrier)dictionary10.TryGetByKey(BswSchedulableEntity.ParseSplitKey(this, child12), out idx9);
                            if (((item12 != null) 
                                        && !(item12 is BswSchedulableEntity))) {
                                dictionary10.RemoveSplittable(item12);
                                item12.Delete();
                                item12 = null;
                            }
                            if ((item12 == null)) {
                                // The new schedulable entity gets a null Uuid and is registered
                                // before the child is read into it.
                                item12 = Entitys.AddNewBswSchedulableEntity();
                                (item12 as IIdentifiable).Uuid.Set(null);
                                dictionary10.AddSplittable(item12);
                            }
                            (item12 as ARObject).TouchedByXmlRead = true;
                            (item12 as ARObject).ReadFromXml(child12, ref atElement, protocol, true);
                            if (((!Entitys.IsDefaultSorting 
                                        && (num10 != idx9)) 
                                        && Entitys.TryMove((item12 as BswSchedulableEntity), num10))) {
                                dictionary10.Move(idx9, num10);
                            }
                            num10 = (num10 + 1);
                            break;
                    }
                }
            }
            // Entitys are pruned once for all kinds together. An entry whose XML child was skipped
            // by the switch is treated like any other entry left unmarked by this read.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(Entitys);
            }
            // Events mix twelve recognised element kinds in one collection and follow the same
            // dispatch as Entitys: one dictionary, one counter num11, a type check on each match
            // and a typed factory for each kind.
            XElement wrapper13 = node.Element((node.Name.Namespace + "EVENTS"));
            if ((wrapper13 != null)) {
                ReferrablesDictionary dictionary11 = ReferrablesDictionary.InitializeSplittable(Events);
                int num11 = 0;
                foreach (XElement child13 in wrapper13.Elements()) {
                    string localName1;
                    localName1 = child13.Name.LocalName;
                    // As with Entitys, unrecognised local names fall through the switch without
                    // being read or counted.
                    switch (localName1) {
                        case "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT":
                            // Each event case parses the key with its own type's parser, so the
                            // key rule that applies depends on the XML element name.
                            ISplitCarrier item13 = (ISplitCarrier)dictionary11.TryGetByKey(BswAsynchronousServerCallReturnsEvent.ParseSplitKey(this, child13), out collectionIndex8);
                            // A same-key entry of another event type is removed and deleted here,
                            // so a change of event kind in the XML yields a new object.
                            if (((item13 != null) 
                                        && !(item13 is BswAsynchronousServerCallReturnsEvent))) {
                                dictionary11.RemoveSplittable(item13);
                                item13.Delete();
                                item13 = null;
                            }
                            if ((item13 == null)) {
                                // The typed factory fixes the concrete event class. The Uuid reset
                                // and dictionary registration follow, as in every event case.
                                item13 = Events.AddNewBswAsynchronousServerCallReturnsEvent();
                                (item13 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item13);
                            }
                            (item13 as ARObject).TouchedByXmlRead = true;
                            (item13 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            // Reordering uses num11, the position across all event kinds read so
                            // far in this wrapper.
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex8)) 
                                        && Events.TryMove((item13 as BswAsynchronousServerCallReturnsEvent), num11))) {
                                dictionary11.Move(collectionIndex8, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-BACKGROUND-EVENT uses the same replace-or-reuse logic, with
                        // collectionIndex9 as its out target.
                        case "BSW-BACKGROUND-EVENT":
                            ISplitCarrier item14 = (ISplitCarrier)dictionary11.TryGetByKey(BswBackgroundEvent.ParseSplitKey(this, child13), out collectionIndex9);
                            if (((item14 != null) 
                                        && !(item14 is BswBackgroundEvent))) {
                                dictionary11.RemoveSplittable(item14);
                                item14.Delete();
                                item14 = null;
                            }
                            if ((item14 == null)) {
                                item14 = Events.AddNewBswBackgroundEvent();
                                (item14 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item14);
                            }
                            (item14 as ARObject).TouchedByXmlRead = true;
                            (item14 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex9)) 
                                        && Events.TryMove((item14 as BswBackgroundEvent), num11))) {
                                dictionary11.Move(collectionIndex9, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-DATA-RECEIVED-EVENT uses the same logic, with collectionIndex10.
                        case "BSW-DATA-RECEIVED-EVENT":
                            ISplitCarrier item15 = (ISplitCarrier)dictionary11.TryGetByKey(BswDataReceivedEvent.ParseSplitKey(this, child13), out collectionIndex10);
                            if (((item15 != null) 
                                        && !(item15 is BswDataReceivedEvent))) {
                                dictionary11.RemoveSplittable(item15);
                                item15.Delete();
                                item15 = null;
                            }
                            if ((item15 == null)) {
                                item15 = Events.AddNewBswDataReceivedEvent();
                                (item15 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item15);
                            }
                            (item15 as ARObject).TouchedByXmlRead = true;
                            (item15 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex10)) 
                                        && Events.TryMove((item15 as BswDataReceivedEvent), num11))) {
                                dictionary11.Move(collectionIndex10, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT uses the same logic, with
                        // collectionIndex11.
                        case "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT":
                            ISplitCarrier item16 = (ISplitCarrier)dictionary11.TryGetByKey(BswExternalTriggerOccurredEvent.ParseSplitKey(this, child13), out collectionIndex11);
                            if (((item16 != null) 
                                        && !(item16 is BswExternalTriggerOccurredEvent))) {
                                dictionary11.RemoveSplittable(item16);
                                item16.Delete();
                                item16 = null;
                            }
                            if ((item16 == null)) {
                                item16 = Events.AddNewBswExternalTriggerOccurredEvent();
                                (item16 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item16);
                            }
                            (item16 as ARObject).TouchedByXmlRead = true;
                            (item16 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex11)) 
                                        && Events.TryMove((item16 as BswExternalTriggerOccurredEvent), num11))) {
                                dictionary11.Move(collectionIndex11, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-INTERNAL-TRIGGER-OCCURRED-EVENT uses the same logic, with
                        // collectionIndex12.
                        case "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT":
                            ISplitCarrier item17 = (ISplitCarrier)dictionary11.TryGetByKey(BswInternalTriggerOccurredEvent.ParseSplitKey(this, child13), out collectionIndex12);
                            if (((item17 != null) 
                                        && !(item17 is BswInternalTriggerOccurredEvent))) {
                                dictionary11.RemoveSplittable(item17);
                                item17.Delete();
                                item17 = null;
                            }
                            if ((item17 == null)) {
                                item17 = Events.AddNewBswInternalTriggerOccurredEvent();
                                (item17 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item17);
                            }
                            (item17 as ARObject).TouchedByXmlRead = true;
                            (item17 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex12)) 
                                        && Events.TryMove((item17 as BswInternalTriggerOccurredEvent), num11))) {
                                dictionary11.Move(collectionIndex12, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-INTERRUPT-EVENT uses the same logic, with collectionIndex13.
                        case "BSW-INTERRUPT-EVENT":
                            ISplitCarrier item18 = (ISplitCarrier)dictionary11.TryGetByKey(BswInterruptEvent.ParseSplitKey(this, child13), out collectionIndex13);
                            if (((item18 != null) 
                                        && !(item18 is BswInterruptEvent))) {
                                dictionary11.RemoveSplittable(item18);
                                item18.Delete();
                                item18 = null;
                            }
                            if ((item18 == null)) {
                                item18 = Events.AddNewBswInterruptEvent();
                                (item18 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item18);
                            }
                            (item18 as ARObject).TouchedByXmlRead = true;
                            (item18 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex13)) 
                                        && Events.TryMove((item18 as BswInterruptEvent), num11))) {
                                dictionary11.Move(collectionIndex13, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-MODE-MANAGER-ERROR-EVENT uses the same logic, with
                        // collectionIndex14.
                        case "BSW-MODE-MANAGER-ERROR-EVENT":
                            ISplitCarrier item19 = (ISplitCarrier)dictionary11.TryGetByKey(BswModeManagerErrorEvent.ParseSplitKey(this, child13), out collectionIndex14);
                            if (((item19 != null) 
                                        && !(item19 is BswModeManagerErrorEvent))) {
                                dictionary11.RemoveSplittable(item19);
                                item19.Delete();
                                item19 = null;
                            }
                            if ((item19 == null)) {
                                item19 = Events.AddNewBswModeManagerErrorEvent();
                                (item19 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item19);
                            }
                            (item19 as ARObject).TouchedByXmlRead = true;
                            (item19 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex14)) 
                                        && Events.TryMove((item19 as BswModeManagerErrorEvent), num11))) {
                                dictionary11.Move(collectionIndex14, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-MODE-SWITCH-EVENT uses the same logic, with collectionIndex15.
                        case "BSW-MODE-SWITCH-EVENT":
                            ISplitCarrier item20 = (ISplitCarrier)dictionary11.TryGetByKey(BswModeSwitchEvent.ParseSplitKey(this, child13), out collectionIndex15);
                            if (((item20 != null) 
                                        && !(item20 is BswModeSwitchEvent))) {
                                dictionary11.RemoveSplittable(item20);
                                item20.Delete();
                                item20 = null;
                            }
                            if ((item20 == null)) {
                                item20 = Events.AddNewBswModeSwitchEvent();
                                (item20 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item20);
                            }
                            (item20 as ARObject).TouchedByXmlRead = true;
                            (item20 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex15)) 
                                        && Events.TryMove((item20 as BswModeSwitchEvent), num11))) {
                                dictionary11.Move(collectionIndex15, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-MODE-SWITCHED-ACK-EVENT uses the same logic, with collectionIndex16.
                        case "BSW-MODE-SWITCHED-ACK-EVENT":
                            ISplitCarrier item21 = (ISplitCarrier)dictionary11.TryGetByKey(BswModeSwitchedAckEvent.ParseSplitKey(this, child13), out collectionIndex16);
                            if (((item21 != null) 
                                        && !(item21 is BswModeSwitchedAckEvent))) {
                                dictionary11.RemoveSplittable(item21);
                                item21.Delete();
                                item21 = null;
                            }
                            if ((item21 == null)) {
                                item21 = Events.AddNewBswModeSwitchedAckEvent();
                                (item21 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item21);
                            }
                            (item21 as ARObject).TouchedByXmlRead = true;
                            (item21 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex16)) 
                                        && Events.TryMove((item21 as BswModeSwitchedAckEvent), num11))) {
                                dictionary11.Move(collectionIndex16, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-OPERATION-INVOKED-EVENT uses the same logic, with collectionIndex17.
                        case "BSW-OPERATION-INVOKED-EVENT":
                            ISplitCarrier item22 = (ISplitCarrier)dictionary11.TryGetByKey(BswOperationInvokedEvent.ParseSplitKey(this, child13), out collectionIndex17);
                            if (((item22 != null) 
                                        && !(item22 is BswOperationInvokedEvent))) {
                                dictionary11.RemoveSplittable(item22);
                                item22.Delete();
                                item22 = null;
                            }
                            if ((item22 == null)) {
                                item22 = Events.AddNewBswOperationInvokedEvent();
                                (item22 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item22);
                            }
                            (item22 as ARObject).TouchedByXmlRead = true;
                            (item22 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex17)) 
                                        && Events.TryMove((item22 as BswOperationInvokedEvent), num11))) {
                                dictionary11.Move(collectionIndex17, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-OS-TASK-EXECUTION-EVENT uses the same logic, with collectionIndex18.
                        case "BSW-OS-TASK-EXECUTION-EVENT":
                            ISplitCarrier item23 = (ISplitCarrier)dictionary11.TryGetByKey(BswOsTaskExecutionEvent.ParseSplitKey(this, child13), out collectionIndex18);
                            if (((item23 != null) 
                                        && !(item23 is BswOsTaskExecutionEvent))) {
                                dictionary11.RemoveSplittable(item23);
                                item23.Delete();
                                item23 = null;
                            }
                            if ((item23 == null)) {
                                item23 = Events.AddNewBswOsTaskExecutionEvent();
                                (item23 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item23);
                            }
                            (item23 as ARObject).TouchedByXmlRead = true;
                            (item23 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex18)) 
                                        && Events.TryMove((item23 as BswOsTaskExecutionEvent), num11))) {
                                dictionary11.Move(collectionIndex18, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                        // BSW-TIMING-EVENT is the last recognised event kind; it uses the same
                        // logic, with collectionIndex19.
                        case "BSW-TIMING-EVENT":
                            ISplitCarrier item24 = (ISplitCarrier)dictionary11.TryGetByKey(BswTimingEvent.ParseSplitKey(this, child13), out collectionIndex19);
                            if (((item24 != null) 
                                        && !(item24 is BswTimingEvent))) {
                                dictionary11.RemoveSplittable(item24);
                                item24.Delete();
                                item24 = null;
                            }
                            if ((item24 == null)) {
                                item24 = Events.AddNewBswTimingEvent();
                                (item24 as IIdentifiable).Uuid.Set(null);
                                dictionary11.AddSplittable(item24);
                            }
                            (item24 as ARObject).TouchedByXmlRead = true;
                            (item24 as ARObject).ReadFromXml(child13, ref atElement, protocol, true);
                            if (((!Events.IsDefaultSorting 
                                        && (num11 != collectionIndex19)) 
                                        && Events.TryMove((item24 as BswTimingEvent), num11))) {
                                dictionary11.Move(collectionIndex19, num11);
                            }
                            num11 = (num11 + 1);
                            break;
                    }
                }
            }
            // Events are pruned once across all kinds after the wrapper has been processed.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(Events);
            }
            // TriggerDirectImplementations come from BSW-TRIGGER-DIRECT-IMPLEMENTATION children,
            // using the keyed merge without a Uuid reset.
            XElement wrapper14 = node.Element((node.Name.Namespace + "TRIGGER-DIRECT-IMPLEMENTATIONS"));
            if ((wrapper14 != null)) {
                ReferrablesDictionary dictionary12 = ReferrablesDictionary.InitializeSplittable(TriggerDirectImplementations);
                int num12 = 0;
                foreach (XElement child14 in wrapper14.Elements((wrapper14.Name.Namespace + "BSW-TRIGGER-DIRECT-IMPLEMENTATION"))) {
                    // collectionIndex20 receives the matched implementation's position for the
                    // reorder test.
                    ARObject item25 = dictionary12.TryGetByKey(BswTriggerDirectImplementation.ParseSplitKey(this, child14), out collectionIndex20);
                    if ((item25 == null)) {
                        item25 = (ARObject)TriggerDirectImplementations.AddNew();
                        dictionary12.AddSplittable(item25);
                    }
                    item25.TouchedByXmlRead = true;
                    item25.ReadFromXml(child14, ref atElement, protocol, true);
                    if (((!TriggerDirectImplementations.IsDefaultSorting 
                                && (num12 != collectionIndex20)) 
                                && TriggerDirectImplementations.TryMove((item25 as BswTriggerDirectImplementation), num12))) {
                        dictionary12.Move(collectionIndex20, num12);
                    }
                    num12 = (num12 + 1);
                }
            }
            // TriggerDirectImplementations are pruned under the usual import-mode or
            // non-splittable condition.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(TriggerDirectImplementations);
            }
            XElement wrapper15 = node.Element((node.Name.Namespace + "MODE-SENDER-POLICYS"));
            if ((wrapper15 != null)) {
                // Same keyed merge for ModeSenderPolicys. modeSenderPolicyIndex only carries
                // the matched item's current index.
                ReferrablesDictionary dictionary13 = ReferrablesDictionary.InitializeSplittable(ModeSenderPolicys);
                int num13 = 0;
                foreach (XElement child15 in wrapper15.Elements((wrapper15.Name.Namespace + "BSW-MODE-SENDER-POLICY"))) {
                    ARObject item26 = dictionary13.TryGetByKey(BswModeSenderPolicy.ParseSplitKey(this, child15), out modeSenderPolicyIndex);
                    if ((item26 == null)) {
                        item26 = (ARObject)ModeSenderPolicys.AddNew();
                        dictionary13.AddSplittable(item26);
                    }
                    item26.TouchedByXmlRead = true;
                    item26.ReadFromXml(child15, ref atElement, protocol, true);
                    if (((!ModeSenderPolicys.IsDefaultSorting 
                                && (num13 != modeSenderPolicyIndex)) 
                                && ModeSenderPolicys.TryMove((item26 as BswModeSenderPolicy), num13))) {
                        dictionary13.Move(modeSenderPolicyIndex, num13);
                    }
                    num13 = (num13 + 1);
                }
            }
            // ModeSenderPolicys are pruned after the loop, including when MODE-SENDER-POLICYS is
            // absent.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ModeSenderPolicys);
            }
            // ModeReceiverPolicys come from BSW-MODE-RECEIVER-POLICY children, using the keyed
            // merge; the out target here is index.
            XElement wrapper16 = node.Element((node.Name.Namespace + "MODE-RECEIVER-POLICYS"));
            if ((wrapper16 != null)) {
                ReferrablesDictionary dictionary14 = ReferrablesDictionary.InitializeSplittable(ModeReceiverPolicys);
                int num14 = 0;
                foreach (XElement child16 in wrapper16.Elements((wrapper16.Name.Namespace + "BSW-MODE-RECEIVER-POLICY"))) {
                    ARObject item27 = dictionary14.TryGetByKey(BswModeReceiverPolicy.ParseSplitKey(this, child16), out index);
                    if ((item27 == null)) {
                        item27 = (ARObject)ModeReceiverPolicys.AddNew();
                        dictionary14.AddSplittable(item27);
                    }
                    item27.TouchedByXmlRead = true;
                    item27.ReadFromXml(child16, ref atElement, protocol, true);
                    // index is compared with num14 to decide whether the receiver policy needs
                    // moving into XML order.
                    if (((!ModeReceiverPolicys.IsDefaultSorting 
                                && (num14 != index)) 
                                && ModeReceiverPolicys.TryMove((item27 as BswModeReceiverPolicy), num14))) {
                        dictionary14.Move(index, num14);
                    }
                    num14 = (num14 + 1);
                }
            }
            // ModeReceiverPolicys are pruned under the same rule as the other keyed collections.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ModeReceiverPolicys);
            }
            // ServiceDependencys come from BSW-SERVICE-DEPENDENCY children, using the keyed merge
            // without a Uuid reset on new entries.
            XElement wrapper17 = node.Element((node.Name.Namespace + "SERVICE-DEPENDENCYS"));
            if ((wrapper17 != null)) {
                ReferrablesDictionary dictionary15 = ReferrablesDictionary.InitializeSplittable(ServiceDependencys);
                int num15 = 0;
                foreach (XElement child17 in wrapper17.Elements((wrapper17.Name.Namespace + "BSW-SERVICE-DEPENDENCY"))) {
                    // The BswServiceDependency key decides reuse, and the found position goes into
                    // collectionIndex21.
                    ARObject item28 = dictionary15.TryGetByKey(BswServiceDependency.ParseSplitKey(this, child17), out collectionIndex21);
                    if ((item28 == null)) {
                        item28 = (ARObject)ServiceDependencys.AddNew();
                        dictionary15.AddSplittable(item28);
                    }
                    item28.TouchedByXmlRead = true;
                    item28.ReadFromXml(child17, ref atElement, protocol, true);
                    if (((!ServiceDependencys.IsDefaultSorting 
                                && (num15 != collectionIndex21)) 
                                && ServiceDependencys.TryMove((item28 as BswServiceDependency), num15))) {
                        dictionary15.Move(collectionIndex21, num15);
                    }
                    num15 = (num15 + 1);
                }
            }
            // ServiceDependencys are pruned after the loop under the usual condition.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ServiceDependencys);
            }
            // The PerInstanceParameters property is filled from PARAMETER-DATA-PROTOTYPE elements;
            // new entries get a null Uuid, as the variable prototypes do.
            XElement wrapper18 = node.Element((node.Name.Namespace + "PER-INSTANCE-PARAMETERS"));
            if ((wrapper18 != null)) {
                ReferrablesDictionary dictionary16 = ReferrablesDictionary.InitializeSplittable(PerInstanceParameters);
                int num16 = 0;
                foreach (XElement child18 in wrapper18.Elements((wrapper18.Name.Namespace + "PARAMETER-DATA-PROTOTYPE"))) {
                    // Matching uses ParameterDataPrototype.ParseSplitKey, and idx10 holds the
                    // found position.
                    ARObject item29 = dictionary16.TryGetByKey(ParameterDataPrototype.ParseSplitKey(this, child18), out idx10);
                    if ((item29 == null)) {
                        item29 = (ARObject)PerInstanceParameters.AddNew();
                        (item29 as IIdentifiable).Uuid.Set(null);
                        dictionary16.AddSplittable(item29);
                    }
                    item29.TouchedByXmlRead = true;
                    item29.ReadFromXml(child18, ref atElement, protocol, true);
                    if (((!PerInstanceParameters.IsDefaultSorting 
                                && (num16 != idx10)) 
                                && PerInstanceParameters.TryMove((item29 as ParameterDataPrototype), num16))) {
                        dictionary16.Move(idx10, num16);
                    }
                    num16 = (num16 + 1);
                }
            }
            // PerInstanceParameters are pruned after the loop under the import-mode or
            // non-splittable rule.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(PerInstanceParameters);
            }
            // SchedulerNamePrefixs come from BSW-SCHEDULER-NAME-PREFIX children, using the keyed
            // merge and reorder.
            XElement wrapper19 = node.Element((node.Name.Namespace + "SCHEDULER-NAME-PREFIXS"));
            if ((wrapper19 != null)) {
                ReferrablesDictionary dictionary17 = ReferrablesDictionary.InitializeSplittable(SchedulerNamePrefixs);
                int num17 = 0;
                foreach (XElement child19 in wrapper19.Elements((wrapper19.Name.Namespace + "BSW-SCHEDULER-NAME-PREFIX"))) {
                    // idx11 receives the matched prefix's position for the move test.
                    ARObject item30 = dictionary17.TryGetByKey(BswSchedulerNamePrefix.ParseSplitKey(this, child19), out idx11);
                    if ((item30 == null)) {
                        item30 = (ARObject)SchedulerNamePrefixs.AddNew();
                        dictionary17.AddSplittable(item30);
                    }
                    item30.TouchedByXmlRead = true;
                    item30.ReadFromXml(child19, ref atElement, protocol, true);
                    if (((!SchedulerNamePrefixs.IsDefaultSorting 
                                && (num17 != idx11)) 
                                && SchedulerNamePrefixs.TryMove((item30 as BswSchedulerNamePrefix), num17))) {
                        dictionary17.Move(idx11, num17);
                    }
                    num17 = (num17 + 1);
                }
            }
            // SchedulerNamePrefixs are pruned under the same condition as the rest.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(SchedulerNamePrefixs);
            }
            // The ReceptionPolicys property is read only from BSW-QUEUED-DATA-RECEPTION-POLICY
            // children. Other element names inside RECEPTION-POLICYS are ignored.
            XElement wrapper20 = node.Element((node.Name.Namespace + "RECEPTION-POLICYS"));
            if ((wrapper20 != null)) {
                ReferrablesDictionary dictionary18 = ReferrablesDictionary.InitializeSplittable(ReceptionPolicys);
                int num18 = 0;
                foreach (XElement child20 in wrapper20.Elements((wrapper20.Name.Namespace + "BSW-QUEUED-DATA-RECEPTION-POLICY"))) {
                    // The key comes from BswQueuedDataReceptionPolicy.ParseSplitKey, and idx12
                    // holds the found position.
                    ARObject item31 = dictionary18.TryGetByKey(BswQueuedDataReceptionPolicy.ParseSplitKey(this, child20), out idx12);
                    if ((item31 == null)) {
                        item31 = (ARObject)ReceptionPolicys.AddNew();
                        dictionary18.AddSplittable(item31);
                    }
                    item31.TouchedByXmlRead = true;
                    item31.ReadFromXml(child20, ref atElement, protocol, true);
                    if (((!ReceptionPolicys.IsDefaultSorting 
                                && (num18 != idx12)) 
                                && ReceptionPolicys.TryMove((item31 as BswQueuedDataReceptionPolicy), num18))) {
                        dictionary18.Move(idx12, num18);
                    }
                    num18 = (num18 + 1);
                }
            }
            // ReceptionPolicys are pruned after the loop, even without a wrapper.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(ReceptionPolicys);
            }
            // DistinguishedPartitions are the last collection merged, from
            // BSW-DISTINGUISHED-PARTITION children, using the keyed merge.
            XElement wrapper21 = node.Element((node.Name.Namespace + "DISTINGUISHED-PARTITIONS"));
            if ((wrapper21 != null)) {
                ReferrablesDictionary dictionary19 = ReferrablesDictionary.InitializeSplittable(DistinguishedPartitions);
                int num19 = 0;
                foreach (XElement child21 in wrapper21.Elements((wrapper21.Name.Namespace + "BSW-DISTINGUISHED-PARTITION"))) {
                    // idx13 receives the matched partition's position, which is compared with
                    // num19 below.
                    ARObject item32 = dictionary19.TryGetByKey(BswDistinguishedPartition.ParseSplitKey(this, child21), out idx13);
                    if ((item32 == null)) {
                        item32 = (ARObject)DistinguishedPartitions.AddNew();
                        dictionary19.AddSplittable(item32);
                    }
                    item32.TouchedByXmlRead = true;
                    item32.ReadFromXml(child21, ref atElement, protocol, true);
                    if (((!DistinguishedPartitions.IsDefaultSorting 
                                && (num19 != idx13)) 
                                && DistinguishedPartitions.TryMove((item32 as BswDistinguishedPartition), num19))) {
                        dictionary19.Move(idx13, num19);
                    }
                    num19 = (num19 + 1);
                }
            }
            // The final pruning step applies the usual rule to DistinguishedPartitions, and the
            // read then returns with nothing further done.
            if ((protocol.ImportMode() 
                        || !this.IsSplitable)) {
                XmlReaderHelper.DeleteUntouched(DistinguishedPartitions);
            }
        }
    }
}
