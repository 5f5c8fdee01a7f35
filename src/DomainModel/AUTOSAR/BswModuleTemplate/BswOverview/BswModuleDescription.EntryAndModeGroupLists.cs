using System;
using System.CodeDom.Compiler;

using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    public partial class BswModuleDescription : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARElement, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IPackageableElement, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ICollectableElement, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IAmANamespace, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, System.IComparable<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IAmNamedUniquely, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs, torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs
    {
        #region Descriptors
        #region Instance Descriptors
        /// <summary>
        /// Descriptor for ExpectedEntrys
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswModuleEntryRefConditional> ExpectedEntrys
        {
            get
            {
                expectedEntrysDescriptor = expectedEntrysDescriptor ?? new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>();
                if (!expectedEntrysDescriptor.IsInitialized)
                {
                    expectedEntrysDescriptor.Initialize(this, ExpectedEntrysStatic, () => new BswModuleEntryRefConditional(this), true, 0, 255, false, null, null, null, null);
                }
                return expectedEntrysDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for ImplementedEntrys
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswModuleEntryRefConditional> ImplementedEntrys
        {
            get
            {
                implementedEntrysDescriptor = implementedEntrysDescriptor ?? new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>();
                if (!implementedEntrysDescriptor.IsInitialized)
                {
                    implementedEntrysDescriptor.Initialize(this, ImplementedEntrysStatic, () => new BswModuleEntryRefConditional(this), true, 0, 255, false, null, null, null, null);
                }
                return implementedEntrysDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for ModuleId
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> ModuleId
        {
            get
            {
                moduleIdDescriptor = moduleIdDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!moduleIdDescriptor.IsInitialized)
                {
                    moduleIdDescriptor.Initialize(this, ModuleIdStatic, true, false, null);
                }
                return moduleIdDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for BswModuleDocumentations
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISwComponentDocumentation> BswModuleDocumentations
        {
            get
            {
                bswModuleDocumentationsDescriptor = bswModuleDocumentationsDescriptor ?? new CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation>();
                if (!bswModuleDocumentationsDescriptor.IsInitialized)
                {
                    bswModuleDocumentationsDescriptor.Initialize(this, BswModuleDocumentationsStatic, () => new SwComponentDocumentation(this), true, 0, 255, false, null, null, null, null);
                }
                return bswModuleDocumentationsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for BswModuleDependencys
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IBswModuleDependency> BswModuleDependencys
        {
            get
            {
                bswModuleDependencysDescriptor = bswModuleDependencysDescriptor ?? new CreateableListDescriptor<IBswModuleDependency, BswModuleDependency>();
                if (!bswModuleDependencysDescriptor.IsInitialized)
                {
                    bswModuleDependencysDescriptor.Initialize(this, BswModuleDependencysStatic, () => new BswModuleDependency(ElementNameHelper.CreateNewDefaultName(this, "BswModuleDependency", null), this), true, 0, 255, false, null, null, null, null);
                }
                return bswModuleDependencysDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for ProvidedModeGroups
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclarationGroupPrototype> ProvidedModeGroups
        {
            get
            {
                providedModeGroupsDescriptor = providedModeGroupsDescriptor ?? new CreateableListDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>();
                if (!providedModeGroupsDescriptor.IsInitialized)
                {
                    providedModeGroupsDescriptor.Initialize(this, ProvidedModeGroupsStatic, () => new ModeDeclarationGroupPrototype(ElementNameHelper.CreateNewDefaultName(this, "ProvidedModeGroup", null), this), true, 0, 255, false, null, null, null, null);
                }
                return providedModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for RequiredModeGroups
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclarationGroupPrototype> RequiredModeGroups
        {
            get
            {
                requiredModeGroupsDescriptor = requiredModeGroupsDescriptor ?? new CreateableListDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>();
                if (!requiredModeGroupsDescriptor.IsInitialized)
                {
                    requiredModeGroupsDescriptor.Initialize(this, RequiredModeGroupsStatic, () => new ModeDeclarationGroupPrototype(ElementNameHelper.CreateNewDefaultName(this, "RequiredModeGroup", null), this), true, 0, 255, false, null, null, null, null);
                }
                return requiredModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for ReleasedTriggers
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ITrigger> ReleasedTriggers
        {
            get
            {
                releasedTriggersDescriptor = releasedTriggersDescriptor ?? new CreateableListDescriptor<ITrigger, Trigger>();
                if (!releasedTriggersDescriptor.IsInitialized)
                {
                    releasedTriggersDescriptor.Initialize(this, ReleasedTriggersStatic, () => new Trigger(ElementNameHelper.CreateNewDefaultName(this, "ReleasedTrigger", null), this), true, 0, 255, false, null, null, null, null);
                }
                return releasedTriggersDescriptor;
            }
        }

        #endregion
        #region Static Descriptors
        /// <summary>
        /// Descriptor for ExpectedEntrys
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ExpectedEntrysStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.ExpectedEntrys;
                if (value == null)
                {
                    value = new ListDescriptorStatic("ExpectedEntrys");
                    BswModuleDescriptionStatic.ExpectedEntrys = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for ImplementedEntrys
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ImplementedEntrysStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.ImplementedEntrys;
                if (value == null)
                {
                    value = new ListDescriptorStatic("ImplementedEntrys");
                    BswModuleDescriptionStatic.ImplementedEntrys = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for ModuleId
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ModuleIdStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.ModuleId;
                if (value == null)
                {
                    value = new PrimitiveDescriptorStatic("ModuleId");
                    BswModuleDescriptionStatic.ModuleId = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for BswModuleDocumentations
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BswModuleDocumentationsStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.BswModuleDocumentations;
                if (value == null)
                {
                    value = new ListDescriptorStatic("BswModuleDocumentations");
                    BswModuleDescriptionStatic.BswModuleDocumentations = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for BswModuleDependencys
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BswModuleDependencysStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.BswModuleDependencys;
                if (value == null)
                {
                    value = new ListDescriptorStatic("BswModuleDependencys");
                    BswModuleDescriptionStatic.BswModuleDependencys = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for ProvidedModeGroups
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ProvidedModeGroupsStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.ProvidedModeGroups;
                if (value == null)
                {
                    value = new ListDescriptorStatic("ProvidedModeGroups");
                    BswModuleDescriptionStatic.ProvidedModeGroups = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for RequiredModeGroups
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RequiredModeGroupsStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.RequiredModeGroups;
                if (value == null)
                {
                    value = new ListDescriptorStatic("RequiredModeGroups");
                    BswModuleDescriptionStatic.RequiredModeGroups = value;
                }
                return value;
            }
        }

        /// <summary>
        /// Descriptor for ReleasedTriggers
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ReleasedTriggersStatic
        {
            get
            {
                var value = BswModuleDescriptionStatic.ReleasedTriggers;
                if (value == null)
                {
                    value = new ListDescriptorStatic("ReleasedTriggers");
                    BswModuleDescriptionStatic.ReleasedTriggers = value;
                }
                return value;
            }
        }

        #endregion
        #endregion
    }
}
