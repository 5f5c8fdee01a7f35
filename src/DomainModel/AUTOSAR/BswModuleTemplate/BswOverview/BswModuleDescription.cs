namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    
    
    [ContextIDAttribute(Context.SoftwareModels, 1000, 101)]
    [DataContractAttribute(IsReference=true)]
    public partial class BswModuleDescription : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, ISupportsDependencyDeletion, IBswModuleDescription, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId
    {
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional> expectedEntrysDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional> implementedEntrysDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<uint>> moduleIdDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation> bswModuleDocumentationsDescriptor;

        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswModuleDependency, BswModuleDependency> bswModuleDependencysDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype> providedModeGroupsDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype> requiredModeGroupsDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ITrigger, Trigger> releasedTriggersDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ITrigger, Trigger> requiredTriggersDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswModuleClientServerEntry, BswModuleClientServerEntry> providedClientServerEntrysDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswModuleClientServerEntry, BswModuleClientServerEntry> requiredClientServerEntrysDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> providedDatasDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> requiredDatasDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IBswInternalBehavior, BswInternalBehavior> internalBehaviorsDescriptor;
        
        [GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach(var internalBehavior in InternalBehaviors)
            {
                foreach(var implementation in internalBehavior.Implementations)
                {
                    yield return implementation;
                }
            }
        }

        public IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable)
        {
            var type = variable.TypeTref.Value;
            if(type == null)
            {
                return null;
            }
            if(type is IAbstractImplementationDataType trivial)
            {
                return trivial;
            }
            var internalBehavior = (BswInternalBehavior)InternalBehaviors.FirstOrDefault();
            if(internalBehavior != null)
            {
                return internalBehavior.TryGetAbstractIdtForAdt(variable.TypeTref.Value as IApplicationDataType);
            }
            return null;
        }

        public IAbstractImplementationDataType TryGetIdtForAdt(IApplicationDataType adt)
        {
            var internalBehavior = (BswInternalBehavior)InternalBehaviors.FirstOrDefault();
            if(internalBehavior == null)
            {
                return null;
            }
            return internalBehavior.TryGetAbstractIdtForAdt(adt);
        }

        private IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
        {
            var internalBehavior = (BswInternalBehavior)InternalBehaviors.FirstOrDefault();
            if(internalBehavior == null)
            {
                return null;
            }
            return internalBehavior.TryGetAbstractIdtForModeDeclarationGroup(mdg);
        }

        public void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
        {
            var internalBehavior = (BswInternalBehavior)InternalBehaviors.FirstOrDefault();
            if(internalBehavior != null)
            {
                internalBehavior.GatherUsedIdts(set);
            }

            foreach(var req in RequiredDatas)
            {
                var idt = TryGetAbstractIdtForDataPrototype(req);
                if(idt != null)
                {
                    internalBehavior.GatherUsedIdtsFromType(set, idt);
                }
            }
            foreach(var prov in ProvidedDatas)
            {
                var idt = TryGetAbstractIdtForDataPrototype(prov);
                if(idt != null)
                {
                    internalBehavior.GatherUsedIdtsFromType(set, idt);
                }
            }
            foreach(var prov in ProvidedModeGroups)
            {
                if(prov.TypeTref.Value != null)
                {
                    var idt = TryGetAbstractIdtForModeDeclarationGroup(prov.TypeTref.Value);
                    if(idt != null)
                    {
                        internalBehavior.GatherUsedIdtsFromType(set, idt);
                    }
                }
            }
            foreach(var req in RequiredModeGroups)
            {
                if(req.TypeTref.Value != null)
                {
                    var idt = TryGetAbstractIdtForModeDeclarationGroup(req.TypeTref.Value);
                    if(idt != null)
                    {
                        internalBehavior.GatherUsedIdtsFromType(set, idt);
                    }
                }
            }
            foreach(var entry in ImplementedEntrys)
            {
                var entryValue = entry.BswModuleEntryRef.Value;
                if(entryValue != null)
                {
                    var serviceArgumentsAndReturn = entryValue.Arguments.Select(a => a.SwDataDefProps.Value)
                        .ToList();
                    serviceArgumentsAndReturn.Add(entryValue.ReturnType.Value?.SwDataDefProps.Value);
                    foreach(var swDataDefProps in serviceArgumentsAndReturn.Where(s => s != null))
                    {
                        var firstVariant = (swDataDefProps as ISwDataDefPropsContent) ??
                                           swDataDefProps.SwDataDefPropsVariants.FirstOrDefault();
                        if(firstVariant != null)
                        {
                            // all variants need to point to the same underlying type
                            var implementationDataType = firstVariant.ImplementationDataTypeRef.Value;
                            if(implementationDataType != null)
                            {
                                internalBehavior.GatherUsedIdtsFromType(set, implementationDataType);
                            }
                        }
                    }
                }
            }
        }

        [GeneratedCodeAttribute("AR", "")]
        public BswModuleDescription(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, BswModuleDescription.DefaultName, null), owner)
        {
        }
        
        [GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BswModuleDescription";
            }
        }
        
        [GeneratedCodeAttribute("AR", "")]
        public BswModuleDescription(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        [GeneratedCodeAttribute("AR", "")]
        protected BswModuleDescription(BswModuleDescription source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
    }
}
