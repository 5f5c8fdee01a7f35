namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    
    
    [ContextID(Context.SoftwareModels, 0x3e8, 0x6b)]
    [DataContract(IsReference=true)]
    public abstract class BswModuleEntity : ExecutableEntity, ISupportsDependencyDeletion, IBswModuleEntity {
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional> accessedModeGroupsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional> activationPointsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private BswModuleEntity.CallPointsDescriptor callPointsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswVariableAccess, BswVariableAccess> dataReceivePointsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswVariableAccess, BswVariableAccess> dataSendPointsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)]
        private ARPropertyDescriptor<IBswModuleEntry> implementedEntryRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional> issuedTriggersDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional> managedModeGroupsDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)]
        private ARPropertyDescriptor<IBswSchedulerNamePrefix> schedulerNamePrefixRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        public IEnumerable<IBaseElement> GetDeletionDependencies() {
            if (this.ImplementedEntryRef.Value != null) {
                yield return this.ImplementedEntryRef.Value;
            }
        }
        
        [GeneratedCode("AR", "")]
        public BswModuleEntity(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName {
            get {
                return "BswModuleEntity";
            }
        }
        
        [GeneratedCode("AR", "")]
        public BswModuleEntity(string name, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        [GeneratedCode("AR", "")]
        protected BswModuleEntity(BswModuleEntity source, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> AccessedModeGroups {
            get {
                this.accessedModeGroupsDescriptor = this.accessedModeGroupsDescriptor ?? new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>();
                if (!this.accessedModeGroupsDescriptor.IsInitialized) {
                    this.accessedModeGroupsDescriptor.Initialize(this, BswModuleEntity.AccessedModeGroupsStatic, () => new ModeDeclarationGroupPrototypeRefConditional(this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<IModeDeclarationGroupPrototypeRefConditional, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.accessedModeGroupsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AccessedModeGroupsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.AccessedModeGroups;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("AccessedModeGroups");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.AccessedModeGroups = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswInternalTriggeringPointRefConditional> ActivationPoints {
            get {
                this.activationPointsDescriptor = this.activationPointsDescriptor ?? new CreateableListDescriptor<IBswInternalTriggeringPointRefConditional, BswInternalTriggeringPointRefConditional>();
                if (!this.activationPointsDescriptor.IsInitialized) {
                    this.activationPointsDescriptor.Initialize(this, BswModuleEntity.ActivationPointsStatic, () => new BswInternalTriggeringPointRefConditional(this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<IBswInternalTriggeringPointRefConditional, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.activationPointsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ActivationPointsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ActivationPoints;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("ActivationPoints");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ActivationPoints = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public BswModuleEntityDescriptors.ICallPointsDescriptor CallPoints {
            get {
                this.callPointsDescriptor = this.callPointsDescriptor ?? new BswModuleEntity.CallPointsDescriptor();
                if (!this.callPointsDescriptor.IsInitialized) {
                    this.callPointsDescriptor.Initialize(this, BswModuleEntity.CallPointsStatic, true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<IBswModuleCallPoint, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.callPointsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic CallPointsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.CallPoints;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("CallPoints");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.CallPoints = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswVariableAccess> DataReceivePoints {
            get {
                this.dataReceivePointsDescriptor = this.dataReceivePointsDescriptor ?? new CreateableListDescriptor<IBswVariableAccess, BswVariableAccess>();
                if (!this.dataReceivePointsDescriptor.IsInitialized) {
                    this.dataReceivePointsDescriptor.Initialize(this, BswModuleEntity.DataReceivePointsStatic, () => new BswVariableAccess(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "DataReceivePoint"), this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<IBswVariableAccess, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.dataReceivePointsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataReceivePointsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.DataReceivePoints;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("DataReceivePoints");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.DataReceivePoints = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswVariableAccess> DataSendPoints {
            get {
                this.dataSendPointsDescriptor = this.dataSendPointsDescriptor ?? new CreateableListDescriptor<IBswVariableAccess, BswVariableAccess>();
                if (!this.dataSendPointsDescriptor.IsInitialized) {
                    this.dataSendPointsDescriptor.Initialize(this, BswModuleEntity.DataSendPointsStatic, () => new BswVariableAccess(torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, "DataSendPoint"), this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<IBswVariableAccess, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.dataSendPointsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataSendPointsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.DataSendPoints;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("DataSendPoints");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.DataSendPoints = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswModuleEntry> ImplementedEntryRef {
            get {
                this.implementedEntryRefDescriptor = this.implementedEntryRefDescriptor ?? new ARPropertyDescriptor<IBswModuleEntry>();
                if (!this.implementedEntryRefDescriptor.IsInitialized) {
                    this.implementedEntryRefDescriptor.Initialize(this, BswModuleEntity.ImplementedEntryRefStatic, true, false, false, false, default(Func<ElementCheckResult>), default(Func<IBswModuleEntry, ElementCheckResult>));
                }
                return this.implementedEntryRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ImplementedEntryRefStatic {
            get {
                IPropertyDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ImplementedEntryRef;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new PropertyDescriptorStatic("ImplementedEntryRef");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ImplementedEntryRef = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITriggerRefConditional> IssuedTriggers {
            get {
                this.issuedTriggersDescriptor = this.issuedTriggersDescriptor ?? new CreateableListDescriptor<ITriggerRefConditional, TriggerRefConditional>();
                if (!this.issuedTriggersDescriptor.IsInitialized) {
                    this.issuedTriggersDescriptor.Initialize(this, BswModuleEntity.IssuedTriggersStatic, () => new TriggerRefConditional(this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<ITriggerRefConditional, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.issuedTriggersDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic IssuedTriggersStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.IssuedTriggers;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("IssuedTriggers");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.IssuedTriggers = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional> ManagedModeGroups {
            get {
                this.managedModeGroupsDescriptor = this.managedModeGroupsDescriptor ?? new CreateableListDescriptor<IModeDeclarationGroupPrototypeRefConditional, ModeDeclarationGroupPrototypeRefConditional>();
                if (!this.managedModeGroupsDescriptor.IsInitialized) {
                    this.managedModeGroupsDescriptor.Initialize(this, BswModuleEntity.ManagedModeGroupsStatic, () => new ModeDeclarationGroupPrototypeRefConditional(this), true, 0, 0xFF, false, default(Func<IMixedContentDescriptor>), default(Func<ElementCheckResult>), default(Func<IModeDeclarationGroupPrototypeRefConditional, ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.managedModeGroupsDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ManagedModeGroupsStatic {
            get {
                IListDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ManagedModeGroups;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new ListDescriptorStatic("ManagedModeGroups");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.ManagedModeGroups = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswSchedulerNamePrefix> SchedulerNamePrefixRef {
            get {
                this.schedulerNamePrefixRefDescriptor = this.schedulerNamePrefixRefDescriptor ?? new ARPropertyDescriptor<IBswSchedulerNamePrefix>();
                if (!this.schedulerNamePrefixRefDescriptor.IsInitialized) {
                    this.schedulerNamePrefixRefDescriptor.Initialize(this, BswModuleEntity.SchedulerNamePrefixRefStatic, true, false, false, false, default(Func<ElementCheckResult>), default(Func<IBswSchedulerNamePrefix, ElementCheckResult>));
                }
                return this.schedulerNamePrefixRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SchedulerNamePrefixRefStatic {
            get {
                IPropertyDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.SchedulerNamePrefixRef;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new PropertyDescriptorStatic("SchedulerNamePrefixRef");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.SchedulerNamePrefixRef = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized) {
                    this.variationPointDescriptor.Initialize(this, BswModuleEntity.VariationPointStatic, () => new VariationPoint(this), true, false, default(Func<ElementCheckResult>), default(Func<ElementCheckResult>));
                }
                return this.variationPointDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic {
            get {
                IPropertyDescriptorStatic staticDescriptor = torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.VariationPoint;
                if ((staticDescriptor == null)) {
                    staticDescriptor = new PropertyDescriptorStatic("VariationPoint");
                    torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityStatic.VariationPoint = staticDescriptor;
                }
                return staticDescriptor;
            }
        }
        
        public override IEnumerable<ISplittable> GetSplittables() {
            if (!this.IsSplitable) {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables()) {
                yield return splittable;
            }
            foreach (IModeDeclarationGroupPrototypeRefConditional accessedModeGroup in this.AccessedModeGroups) {
                yield return accessedModeGroup;
            }
            foreach (IBswInternalTriggeringPointRefConditional activationPoint in this.ActivationPoints) {
                yield return activationPoint;
            }
            foreach (IBswModuleCallPoint callPoint in this.CallPoints) {
                yield return callPoint;
            }
            foreach (IBswVariableAccess dataReceivePoint in this.DataReceivePoints) {
                yield return dataReceivePoint;
            }
            foreach (IBswVariableAccess dataSendPoint in this.DataSendPoints) {
                yield return dataSendPoint;
            }
            foreach (ITriggerRefConditional issuedTrigger in this.IssuedTriggers) {
                yield return issuedTrigger;
            }
            foreach (IModeDeclarationGroupPrototypeRefConditional managedModeGroup in this.ManagedModeGroups) {
                yield return managedModeGroup;
            }
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;
            
            if ((childNode = node.Element(node.Name.Namespace + "ACCESSED-MODE-GROUPS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(AccessedModeGroups);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")) {
                    ARObject item = referrables.TryGetByKey(ModeDeclarationGroupPrototypeRefConditional.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.AccessedModeGroups.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.AccessedModeGroups.IsDefaultSorting && position != foundIndex && this.AccessedModeGroups.TryMove((IModeDeclarationGroupPrototypeRefConditional)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(AccessedModeGroups, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "ACTIVATION-POINTS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(ActivationPoints);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")) {
                    ARObject item = referrables.TryGetByKey(BswInternalTriggeringPointRefConditional.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.ActivationPoints.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.ActivationPoints.IsDefaultSorting && position != foundIndex && this.ActivationPoints.TryMove((IBswInternalTriggeringPointRefConditional)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(ActivationPoints, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "CALL-POINTS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(CallPoints);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements()) {
                    ISplitCarrier callPoint;
                    switch (itemNode.Name.LocalName) {
                        case "BSW-ASYNCHRONOUS-SERVER-CALL-POINT":
                            callPoint = (ISplitCarrier)referrables.TryGetByKey(BswAsynchronousServerCallPoint.ParseSplitKey(this, itemNode), ref foundIndex);
                            if (callPoint != null && !(callPoint is BswAsynchronousServerCallPoint)) {
                                referrables.RemoveSplittable(callPoint);
                                callPoint.Delete();
                                callPoint = null;
                            }
                            if (callPoint == null) {
                                callPoint = this.CallPoints.AddNewBswAsynchronousServerCallPoint(false);
                                referrables.AddSplittable(callPoint);
                            }
                            break;
                        case "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT":
                            callPoint = (ISplitCarrier)referrables.TryGetByKey(BswAsynchronousServerCallResultPoint.ParseSplitKey(this, itemNode), ref foundIndex);
                            if (callPoint != null && !(callPoint is BswAsynchronousServerCallResultPoint)) {
                                referrables.RemoveSplittable(callPoint);
                                callPoint.Delete();
                                callPoint = null;
                            }
                            if (callPoint == null) {
                                callPoint = this.CallPoints.AddNewBswAsynchronousServerCallResultPoint(false);
                                referrables.AddSplittable(callPoint);
                            }
                            break;
                        case "BSW-DIRECT-CALL-POINT":
                            callPoint = (ISplitCarrier)referrables.TryGetByKey(BswDirectCallPoint.ParseSplitKey(this, itemNode), ref foundIndex);
                            if (callPoint != null && !(callPoint is BswDirectCallPoint)) {
                                referrables.RemoveSplittable(callPoint);
                                callPoint.Delete();
                                callPoint = null;
                            }
                            if (callPoint == null) {
                                callPoint = this.CallPoints.AddNewBswDirectCallPoint(false);
                                referrables.AddSplittable(callPoint);
                            }
                            break;
                        case "BSW-SYNCHRONOUS-SERVER-CALL-POINT":
                            callPoint = (ISplitCarrier)referrables.TryGetByKey(BswSynchronousServerCallPoint.ParseSplitKey(this, itemNode), ref foundIndex);
                            if (callPoint != null && !(callPoint is BswSynchronousServerCallPoint)) {
                                referrables.RemoveSplittable(callPoint);
                                callPoint.Delete();
                                callPoint = null;
                            }
                            if (callPoint == null) {
                                callPoint = this.CallPoints.AddNewBswSynchronousServerCallPoint(false);
                                referrables.AddSplittable(callPoint);
                            }
                            break;
                        default:
                            continue;
                    }
                    ((ARObject)callPoint).TouchedByXmlRead = true;
                    ((ARObject)callPoint).ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.CallPoints.IsDefaultSorting && position != foundIndex && this.CallPoints.TryMove((IBswModuleCallPoint)callPoint, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(CallPoints, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "DATA-RECEIVE-POINTS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(DataReceivePoints);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "BSW-VARIABLE-ACCESS")) {
                    ARObject item = referrables.TryGetByKey(BswVariableAccess.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.DataReceivePoints.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.DataReceivePoints.IsDefaultSorting && position != foundIndex && this.DataReceivePoints.TryMove((IBswVariableAccess)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(DataReceivePoints, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "DATA-SEND-POINTS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(DataSendPoints);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "BSW-VARIABLE-ACCESS")) {
                    ARObject item = referrables.TryGetByKey(BswVariableAccess.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.DataSendPoints.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.DataSendPoints.IsDefaultSorting && position != foundIndex && this.DataSendPoints.TryMove((IBswVariableAccess)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(DataSendPoints, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "IMPLEMENTED-ENTRY-REF")) != null) {
                string path, dest;
                uint? keyOrder;
                string id;
                this.ImplementedEntryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            } else if (clearNonSplits && this.ImplementedEntryRef.Value != null) {
                this.ImplementedEntryRef.Clear();
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "ISSUED-TRIGGERS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(IssuedTriggers);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "TRIGGER-REF-CONDITIONAL")) {
                    ARObject item = referrables.TryGetByKey(TriggerRefConditional.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.IssuedTriggers.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.IssuedTriggers.IsDefaultSorting && position != foundIndex && this.IssuedTriggers.TryMove((ITriggerRefConditional)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(IssuedTriggers, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "MANAGED-MODE-GROUPS")) != null) {
                ReferrablesDictionary referrables = ReferrablesDictionary.InitializeSplittable(ManagedModeGroups);
                int foundIndex = 0;
                int position = 0;
                foreach (XElement itemNode in childNode.Elements(childNode.Name.Namespace + "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")) {
                    ARObject item = referrables.TryGetByKey(ModeDeclarationGroupPrototypeRefConditional.ParseSplitKey(this, itemNode), ref foundIndex);
                    if (item == null) {
                        item = (ARObject)this.ManagedModeGroups.AddNew(false);
                        referrables.AddSplittable((ISplitCarrier)item);
                    }
                    item.TouchedByXmlRead = true;
                    item.ReadFromXml(itemNode, ref atElement, protocol, true);
                    if (!this.ManagedModeGroups.IsDefaultSorting && position != foundIndex && this.ManagedModeGroups.TryMove((IModeDeclarationGroupPrototypeRefConditional)item, position)) {
                        referrables.Move(foundIndex, position);
                    }
                    position++;
                }
            }
            if (protocol.ImportMode() || !this.IsSplitable) {
                XmlReaderHelper.DeleteUntouched(ManagedModeGroups, true);
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "SCHEDULER-NAME-PREFIX-REF")) != null) {
                string path, dest;
                uint? keyOrder;
                string id;
                this.SchedulerNamePrefixRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            } else if (clearNonSplits && this.SchedulerNamePrefixRef.Value != null) {
                this.SchedulerNamePrefixRef.Clear();
            }
            
            if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null) {
                if (this.VariationPoint.Value == null) {
                    this.VariationPoint.SetNew(false);
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            } else if (clearNonSplits && this.VariationPoint.Value != null) {
                this.VariationPoint.Clear();
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            if (this.AccessedModeGroups.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.AccessedModeGroups.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("ACCESSED-MODE-GROUPS");
                    foreach (IModeDeclarationGroupPrototypeRefConditional item in this.AccessedModeGroups) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.ActivationPoints.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.ActivationPoints.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("ACTIVATION-POINTS");
                    foreach (IBswInternalTriggeringPointRefConditional item in this.ActivationPoints) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.CallPoints.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.CallPoints.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("CALL-POINTS");
                    foreach (IBswModuleCallPoint callPoint in this.CallPoints) {
                        Type callPointType = callPoint.GetType();
                        string elementName = null;
                        if (callPointType == typeof(BswAsynchronousServerCallPoint)) {
                            elementName = "BSW-ASYNCHRONOUS-SERVER-CALL-POINT";
                        } else if (callPointType == typeof(BswAsynchronousServerCallResultPoint)) {
                            elementName = "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT";
                        } else if (callPointType == typeof(BswDirectCallPoint)) {
                            elementName = "BSW-DIRECT-CALL-POINT";
                        } else if (callPointType == typeof(BswSynchronousServerCallPoint)) {
                            elementName = "BSW-SYNCHRONOUS-SERVER-CALL-POINT";
                        }
                        if (elementName != null) {
                            if (this.IsSplitable && autosarProjectFile != null && !((ISplittable)callPoint).BelongsToAutosarProjectFile(autosarProjectFile)) {
                                continue;
                            }
                            writer.WriteStartElement(elementName);
                        }
                        ((IARObject)callPoint).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.DataReceivePoints.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.DataReceivePoints.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("DATA-RECEIVE-POINTS");
                    foreach (IBswVariableAccess item in this.DataReceivePoints) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("BSW-VARIABLE-ACCESS");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.DataSendPoints.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.DataSendPoints.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("DATA-SEND-POINTS");
                    foreach (IBswVariableAccess item in this.DataSendPoints) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("BSW-VARIABLE-ACCESS");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (!string.IsNullOrEmpty(this.ImplementedEntryRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.ImplementedEntryRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.ImplementedEntryRef.AUTOSARReference, "IMPLEMENTED-ENTRY-REF");
                }
            }
            
            if (this.IssuedTriggers.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.IssuedTriggers.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("ISSUED-TRIGGERS");
                    foreach (ITriggerRefConditional item in this.IssuedTriggers) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("TRIGGER-REF-CONDITIONAL");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.ManagedModeGroups.Count > 0) {
                if (!this.IsSplitable || autosarProjectFile == null || this.ManagedModeGroups.Any(entry => ((ISplittable)entry).BelongsToAutosarProjectFile(autosarProjectFile))) {
                    writer.WriteStartElement("MANAGED-MODE-GROUPS");
                    foreach (IModeDeclarationGroupPrototypeRefConditional item in this.ManagedModeGroups) {
                        if (!this.IsSplitable || autosarProjectFile == null || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)) {
                            writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
                            ((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (!string.IsNullOrEmpty(this.SchedulerNamePrefixRef.AUTOSARReference.ExportInformation.Path)) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.SchedulerNamePrefixRef))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.SchedulerNamePrefixRef.AUTOSARReference, "SCHEDULER-NAME-PREFIX-REF");
                }
            }
            
            if (this.VariationPoint.Value != null) {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains((IBaseDescriptor)this.VariationPoint))) {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item) {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset) {
                if (descriptor == AccessedModeGroups
                        || descriptor == ActivationPoints
                        || descriptor == CallPoints
                        || descriptor == DataReceivePoints
                        || descriptor == DataSendPoints
                        || descriptor == IssuedTriggers
                        || descriptor == ManagedModeGroups) {
                    this.InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ImplementedEntryRef)) {
                this.ImplementedEntryRef.Clear();
            }
            if (!splitKeyList.Contains(SchedulerNamePrefixRef)) {
                this.SchedulerNamePrefixRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint)) {
                this.VariationPoint.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if (!splitKeyList.Contains("IMPLEMENTED-ENTRY-REF") && node.Element(node.Name.Namespace + "IMPLEMENTED-ENTRY-REF") != null) {
                return true;
            }
            if (!splitKeyList.Contains("SCHEDULER-NAME-PREFIX-REF") && node.Element(node.Name.Namespace + "SCHEDULER-NAME-PREFIX-REF") != null) {
                return true;
            }
            return !splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if (!splitKeyList.Contains(ImplementedEntryRef) && this.ImplementedEntryRef.Value != null) {
                return true;
            }
            if (!splitKeyList.Contains(SchedulerNamePrefixRef) && this.SchedulerNamePrefixRef.Value != null) {
                return true;
            }
            return !splitKeyList.Contains(VariationPoint) && this.VariationPoint.Value != null;
        }
        
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors {
            get {
                foreach (IBaseDescriptor descriptor in base.SplittableListDescriptors) {
                    yield return descriptor;
                }
                yield return this.AccessedModeGroups;
                yield return this.ActivationPoints;
                yield return this.CallPoints;
                yield return this.DataReceivePoints;
                yield return this.DataSendPoints;
                yield return this.IssuedTriggers;
                yield return this.ManagedModeGroups;
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class CallPointsDescriptor : ListDescriptor<IBswModuleCallPoint, BswModuleCallPoint>, BswModuleEntityDescriptors.ICallPointsDescriptor {
            
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes {
                get {
                    yield return new CreationDelegate(typeof(IBswAsynchronousServerCallPoint), () => this.AddNewBswAsynchronousServerCallPoint(), this.CheckAddNewBswAsynchronousServerCallPoint);
                    yield return new CreationDelegate(typeof(IBswAsynchronousServerCallResultPoint), () => this.AddNewBswAsynchronousServerCallResultPoint(), this.CheckAddNewBswAsynchronousServerCallResultPoint);
                    yield return new CreationDelegate(typeof(IBswDirectCallPoint), () => this.AddNewBswDirectCallPoint(), this.CheckAddNewBswDirectCallPoint);
                    yield return new CreationDelegate(typeof(IBswSynchronousServerCallPoint), () => this.AddNewBswSynchronousServerCallPoint(), this.CheckAddNewBswSynchronousServerCallPoint);
                }
            }
            
            [GeneratedCode("AR", "")]
            public IBswAsynchronousServerCallPoint AddNewBswAsynchronousServerCallPoint(bool configure = false) {
                IBswAsynchronousServerCallPoint value;
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewBswAsynchronousServerCallPoint(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswAsynchronousServerCallPoint(out IBswAsynchronousServerCallPoint value, bool configure = false) {
                return this.TryAddNewGeneric<BswAsynchronousServerCallPoint, IBswAsynchronousServerCallPoint>(() => new BswAsynchronousServerCallPoint(((BswModuleEntity)(this.Owner))), default(Func<ElementCheckResult>), out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswAsynchronousServerCallPoint() {
                return this.CheckAddNewGeneric(default(Func<ElementCheckResult>));
            }
            
            [GeneratedCode("AR", "")]
            public IBswAsynchronousServerCallResultPoint AddNewBswAsynchronousServerCallResultPoint(bool configure = false) {
                IBswAsynchronousServerCallResultPoint value;
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewBswAsynchronousServerCallResultPoint(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswAsynchronousServerCallResultPoint(out IBswAsynchronousServerCallResultPoint value, bool configure = false) {
                return this.TryAddNewGeneric<BswAsynchronousServerCallResultPoint, IBswAsynchronousServerCallResultPoint>(() => new BswAsynchronousServerCallResultPoint(((BswModuleEntity)(this.Owner))), default(Func<ElementCheckResult>), out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswAsynchronousServerCallResultPoint() {
                return this.CheckAddNewGeneric(default(Func<ElementCheckResult>));
            }
            
            [GeneratedCode("AR", "")]
            public IBswDirectCallPoint AddNewBswDirectCallPoint(bool configure = false) {
                IBswDirectCallPoint value;
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewBswDirectCallPoint(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswDirectCallPoint(out IBswDirectCallPoint value, bool configure = false) {
                return this.TryAddNewGeneric<BswDirectCallPoint, IBswDirectCallPoint>(() => new BswDirectCallPoint(((BswModuleEntity)(this.Owner))), default(Func<ElementCheckResult>), out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswDirectCallPoint() {
                return this.CheckAddNewGeneric(default(Func<ElementCheckResult>));
            }
            
            [GeneratedCode("AR", "")]
            public IBswSynchronousServerCallPoint AddNewBswSynchronousServerCallPoint(bool configure = false) {
                IBswSynchronousServerCallPoint value;
                torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TryAddNewBswSynchronousServerCallPoint(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswSynchronousServerCallPoint(out IBswSynchronousServerCallPoint value, bool configure = false) {
                return this.TryAddNewGeneric<BswSynchronousServerCallPoint, IBswSynchronousServerCallPoint>(() => new BswSynchronousServerCallPoint(((BswModuleEntity)(this.Owner))), default(Func<ElementCheckResult>), out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswSynchronousServerCallPoint() {
                return this.CheckAddNewGeneric(default(Func<ElementCheckResult>));
            }
        }
    }
}
