using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.EcuConfiguration.Messages;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.InterfaceLayer.Exceptions;
using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
using torneTec.SystemDesk.DomainModel.VEcu;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    [ContextID(Context.SoftwareModels, 1000, 175)]
    [DataContract(IsReference = true)]
    public class EcucModuleConfigurationValues : AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, ISupportsDependencyDeletion, IEcucModuleConfigurationValues
    {
        [TransientField]
        private CalculatedPropertyDescriptor<string> definitionFilenameDescriptor;

        [TransientField]
        private CalculatedPropertyDescriptor<string> refinedModuleDefinitionDescriptor;

        [TransientField]
        private CalculatedPropertyDescriptor<string> workingDirectoryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [CustomMigrationAttribute("No migration.")]
        private PrimitiveListDescriptor<string> timestampsDescriptor;

        [TransientField]
        private CalculatedListDescriptor<IBuildActionManifest> buildActionManifestsDescriptor;

        internal const string InactiveModuleConfigurationsGid = "INACTIVE_MODULE_CONFIGURATIONS";

        [TransientField]
        private CalculatedListDescriptor<IEcucModuleConfigurationValues> inactiveModuleConfigurationsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IEcucModuleDef> definitionRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> ecucDefEditionDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<EcucConfigurationVariantEnum> implementationConfigVariantDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IBswImplementation> moduleDescriptionRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<bool?> postBuildVariantUsedDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IEcucContainerValue, EcucContainerValue> containersDescriptor;

        protected override void Configure()
        {
            base.Configure();

            SetDefaultWorkingDirectory();
        }

        public void SetDefaultWorkingDirectory()
        {
            WorkingDirectory.Set(GetWorkingDirectoryDefaultValue());
        }

        private string GetWorkingDirectoryDefaultValue()
        {
            var workingDirectoryManager = ServiceProvider.TryGetService<IWorkingDirectoryManager>();
            if (RootAutosar is IClassicVEcu classicVEcu && classicVEcu.IsModelBased == false || RootAutosar is IAdaptiveVEcu)
            {
                return workingDirectoryManager.CodeBasedVEcuModuleConfigurationWorkingDirectory;
            }
            else
            {
                return workingDirectoryManager.ModuleConfigurationWorkingDirectory;
            }
        }

        /// <summary>
        /// Replaces any macros in the given expression (macros for the project directory,
        /// the SystemDesk project name, the source system name and this container's or
        /// EcuConfiguration's/ModuleConfigurationCollection's short name).
        /// </summary>
        /// <param name="workingDirectoryExpression">A working directory expression possibly
        /// containing macros.</param>
        /// <returns>The given expression with all macros being resolved.</returns>
        public string ResolveMacros(string workingDirectoryExpression)
        {
            var project = GetProject();
            var projectDirectory = Path.GetDirectoryName(project.File.Value);
            var projectName = project.Name.Value;
            var moduleConfigurationCollection = GetModuleConfigurationCollection();
            var ecuConfiguration = moduleConfigurationCollection as IEcuConfiguration;
            var sourceSystem = ecuConfiguration?.SourceSystemRef.Value;
            var vEcu = moduleConfigurationCollection as IVEcu;
            var workingDirectoryManager = ServiceProvider.TryGetService<IWorkingDirectoryManager>();
            var ecuConfigurationShortName = ShortName.Value;
            var ecuInstanceName = ecuConfiguration?.Name.Value;
            var sourceSystemName = sourceSystem?.ShortName.Value;
            var vEcuName = vEcu?.Name.Value;
            return workingDirectoryManager.ResolveWorkingDirectory(workingDirectoryExpression, projectDirectory, projectName, sourceSystemName, ecuInstanceName, ecuConfigurationShortName, string.Empty, vEcuName);
        }

        public string? EffectiveVendorApiInfix
        {
            get
            {
                if (GetModuleConfigurationCollection() is IEcuConfiguration)
                {
                    return ModuleDescriptionRef.Value?.VendorApiInfix.Value;
                }

                return CustomStringAttributes.FirstOrDefault(o => o.Name == "VendorApiInfix")?.StringAttributeValue;
            }
        }

        public uint? EffectiveVendorId
        {
            get
            {
                if (GetModuleConfigurationCollection() is IEcuConfiguration)
                {
                    return ModuleDescriptionRef.Value?.VendorId.Value;
                }

                string? value = CustomStringAttributes.FirstOrDefault(o => o.Name == "VendorID")?.StringAttributeValue;
                return uint.TryParse(value, out uint result) ? result : null;
            }
        }

        /// <summary>
        /// Replaces any macros ('%EcuInstance%', '%ApplicationProject%', '%AutosarRoot[AR_PACKAGE_NAME]%',
        /// '%ModuleConfigurationCollection[AR_PACKAGE_NAME]%'
        /// and '%EcuConfiguration[AR_PACKAGE_NAME]%') that are part of the module configuration's WorkingDirectory value with their
        /// current value.
        /// </summary>
        /// <returns>The given expression with all macros being resolved.</returns>
        public string ResolveWorkingDirectory()
        {
            return ResolveMacros(WorkingDirectory.Value!);
        }

        public IPrimitiveDescriptor<string> DefinitionFilename
        {
            get
            {
                definitionFilenameDescriptor ??= new CalculatedPropertyDescriptor<string>();
                if (!definitionFilenameDescriptor.IsInitialized)
                {
                    definitionFilenameDescriptor.Initialize(this, DefinitionFilenameStatic, getter: () => this.GetAdminDataValue("DefinitionFilename"), setter: value => SetAdminDataValue("DefinitionFilename", value), customCheck: value => value.IsStringShorterThanSpecificLimit(4000), notificationDescriptorsGetter: () => this.AdminDataValueNotificationDescriptors("DefinitionFilename"));
                }

                return definitionFilenameDescriptor;
            }
        }

        public static IReadOnlyPropertyDescriptorStatic DefinitionFilenameStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.DefinitionFilename;
                if (returnValue == null)
                {
                    returnValue = new ReadOnlyPropertyDescriptorStatic("DefinitionFilename");
                    EcucModuleConfigurationValuesStatic.DefinitionFilename = returnValue;
                }

                return returnValue;
            }
        }

        public IPrimitiveDescriptor<string> RefinedModuleDefinition
        {
            get
            {
                refinedModuleDefinitionDescriptor ??= new CalculatedPropertyDescriptor<string>();
                if (!refinedModuleDefinitionDescriptor.IsInitialized)
                {
                    refinedModuleDefinitionDescriptor.Initialize(this, RefinedModuleDefinitionStatic, getter: () => this.GetAdminDataValue("RefinedModuleDefinition"), setter: value => SetAdminDataValue("RefinedModuleDefinition", value), customCheck: value => value.IsStringShorterThanSpecificLimit(4000), notificationDescriptorsGetter: () => this.AdminDataValueNotificationDescriptors("RefinedModuleDefinition"));
                }

                return refinedModuleDefinitionDescriptor;
            }
        }

        public static IReadOnlyPropertyDescriptorStatic RefinedModuleDefinitionStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.RefinedModuleDefinition;
                if (returnValue == null)
                {
                    returnValue = new ReadOnlyPropertyDescriptorStatic("RefinedModuleDefinition");
                    EcucModuleConfigurationValuesStatic.RefinedModuleDefinition = returnValue;
                }

                return returnValue;
            }
        }

        public IPrimitiveDescriptor<string> WorkingDirectory
        {
            get
            {
                workingDirectoryDescriptor ??= new CalculatedPropertyDescriptor<string>();
                if (!workingDirectoryDescriptor.IsInitialized)
                {
                    workingDirectoryDescriptor.Initialize(this, WorkingDirectoryStatic, getter: () => this.GetAdminDataValueOrDefault("WorkingDirectory", GetWorkingDirectoryDefaultValue), setter: value => SetAdminDataValue("WorkingDirectory", value), customCheck: value => value.IsStringShorterThanSpecificLimit(4000) && value.IsMacroResolveable(), notificationDescriptorsGetter: () => this.AdminDataValueNotificationDescriptors("WorkingDirectory"));
                }

                return workingDirectoryDescriptor;
            }
        }

        public static IReadOnlyPropertyDescriptorStatic WorkingDirectoryStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.WorkingDirectory;
                if (returnValue == null)
                {
                    returnValue = new ReadOnlyPropertyDescriptorStatic("WorkingDirectory");
                    EcucModuleConfigurationValuesStatic.WorkingDirectory = returnValue;
                }

                return returnValue;
            }
        }

        public IPrimitiveListDescriptor<string> PluginTimeStamps
        {
            get
            {
                timestampsDescriptor ??= new PrimitiveListDescriptor<string>();
                if (!timestampsDescriptor.IsInitialized)
                {
                    timestampsDescriptor.Initialize(this, PluginTimeStampsStatic, isDataContractItem: false, stringMaxLength: 255);
                }

                return timestampsDescriptor;
            }
        }

        public static IPrimitiveListDescriptorStatic PluginTimeStampsStatic
        {
            get
            {
                IPrimitiveListDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.PluginTimeStamps;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveListDescriptorStatic("PluginTimeStamps");
                    EcucModuleConfigurationValuesStatic.PluginTimeStamps = returnValue;
                }

                return returnValue;
            }
        }

        public IPrimitiveListDescriptor<IBuildActionManifest> BuildActionManifests
        {
            get
            {
                buildActionManifestsDescriptor ??= new CalculatedListDescriptor<IBuildActionManifest>();
                if (!buildActionManifestsDescriptor.IsInitialized)
                {
                    buildActionManifestsDescriptor.Initialize(this, BuildActionManifestsStatic, () => BuildActionManifestUserForAdminData.ListGetter(this), item => BuildActionManifestUserForAdminData.Add(this, item), item => BuildActionManifestUserForAdminData.Remove(this, item));
                }

                return buildActionManifestsDescriptor;
            }
        }

        public static IReadOnlyListDescriptorStatic BuildActionManifestsStatic
        {
            get
            {
                IReadOnlyListDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.BuildActionManifests;
                if (returnValue == null)
                {
                    returnValue = new ReadOnlyListDescriptorStatic("BuildActionManifests");
                    EcucModuleConfigurationValuesStatic.BuildActionManifests = returnValue;
                }

                return returnValue;
            }
        }

        public IPrimitiveListDescriptor<IEcucModuleConfigurationValues> InactiveModuleConfigurations
        {
            get
            {
                inactiveModuleConfigurationsDescriptor ??= new CalculatedListDescriptor<IEcucModuleConfigurationValues>();
                if (!inactiveModuleConfigurationsDescriptor.IsInitialized)
                {
                    inactiveModuleConfigurationsDescriptor.Initialize(this, InactiveModuleConfigurationsStatic, InactiveModuleConfigurationsListGetter, AddInactiveModuleConfiguration, RemoveInactiveModuleConfiguration);
                }

                return inactiveModuleConfigurationsDescriptor;
            }
        }

        public static IReadOnlyListDescriptorStatic InactiveModuleConfigurationsStatic
        {
            get
            {
                IReadOnlyListDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.InactiveModuleConfigurations;
                if (returnValue == null)
                {
                    returnValue = new ReadOnlyListDescriptorStatic("InactiveModuleConfigurations");
                    EcucModuleConfigurationValuesStatic.InactiveModuleConfigurations = returnValue;
                }

                return returnValue;
            }
        }

        private void AddInactiveModuleConfiguration(IEcucModuleConfigurationValues otherModuleConfig)
        {
            if (InactiveModuleConfigurations.Contains(otherModuleConfig))
            {
                return;
            }

            GetOrCreateInactiveModuleConfigurationsSdg().SdxRef.Add(otherModuleConfig);
        }

        private bool RemoveInactiveModuleConfiguration(IEcucModuleConfigurationValues otherModuleConfig)
        {
            if (!InactiveModuleConfigurations.Contains(otherModuleConfig))
            {
                return false;
            }

            return GetInactiveModuleConfigurationsSdg().SdxRef.Remove(otherModuleConfig);
        }

        private IEnumerable<IEcucModuleConfigurationValues> InactiveModuleConfigurationsListGetter()
        {
            var inactiveModuleConfigurationsSdg = GetInactiveModuleConfigurationsSdg();
            if (inactiveModuleConfigurationsSdg == null)
            {
                return Enumerable.Empty<IEcucModuleConfigurationValues>();
            }
            else
            {
                return inactiveModuleConfigurationsSdg.SdxRef.OfType<IEcucModuleConfigurationValues>();
            }
        }

        private ISdgContents? GetInactiveModuleConfigurationsSdg()
        {
            var adminData = AdminData.Value;
            if (adminData == null)
            {
                return null;
            }

            return adminData.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value ==InactiveModuleConfigurationsGid)?.SdgContents.Value;
        }

        private ISdgContents GetOrCreateInactiveModuleConfigurationsSdg()
        {
            var contents = GetInactiveModuleConfigurationsSdg();
            if (contents != null)
                return contents;

            var adminData = AdminData.Value ?? AdminData.SetNew();
            var sdg = adminData.Sdgs.FirstOrDefault(sdg => sdg.Gid.Value == InactiveModuleConfigurationsGid);
            if (sdg == null)
            {
                sdg = adminData.Sdgs.AddNew();
                sdg.Gid.Set(InactiveModuleConfigurationsGid);
            }

            contents = sdg.SdgContents.Value ?? sdg.SdgContents.SetNew();
            return contents;
        }

        public void OnTargetDeletion(IBaseDescriptor orDescriptor)
        {
            if (orDescriptor == DefinitionRef)
            {
                var exportInformation = DefinitionRef.AUTOSARReference.ExportInformation;
                DefinitionRef.TrySet(exportInformation.Path, exportInformation.Dest, exportInformation.Base);
            }
        }

        public void SetPluginTimestamp(string plugin, DateTime timeStamp)
        {
            lock (this)
            {
                using (InterruptTimeStamp())
                {
                    var plugins = PluginTimeStamps.Select(s => s.Substring(0, s.LastIndexOf(";", StringComparison.InvariantCulture))).ToList();
                    string valueToAdd = plugin + ";" + timeStamp.ToBinary().ToString(CultureInfo.InvariantCulture);
                    if (plugins.Contains(plugin))
                    {
                        // Remove the existing timestamp
                        int index = plugins.IndexOf(plugin);
                        PluginTimeStamps.Remove(PluginTimeStamps.ElementAt(index));
                    }

                    // Add new timestamp
                    PluginTimeStamps.Add(valueToAdd);
                }
            }
        }

        public DateTime? GetPluginTimestamp(string plugin)
        {
            lock (this)
            {
                var plugins = PluginTimeStamps.Select(s => s.Substring(0, s.LastIndexOf(";", StringComparison.InvariantCulture))).ToList();
                if (plugins.Contains(plugin))
                {
                    int index = plugins.IndexOf(plugin);
                    string timestampToParse = PluginTimeStamps.ElementAt(index);
                    if (long.TryParse(timestampToParse.Substring(timestampToParse.LastIndexOf(";", StringComparison.InvariantCulture) + 1), out long result))
                    {
                        return DateTime.FromBinary(result);
                    }
                }

                return null;
            }
        }

        public void ClearPluginTimestamps()
        {
            lock (this)
            {
                using (InterruptTimeStamp())
                {
                    PluginTimeStamps.Clear();
                }
            }
        }

        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            if (ModuleDescriptionRef.Value != null)
            {
                if (ModuleDescriptionRef.Value.ReferringEntities.OfType<IEcucModuleConfigurationValues>().All(o => o.Equals(this)))
                {
                    yield return ModuleDescriptionRef.Value;

                    if (ModuleDescriptionRef.Value.BehaviorRef.Value?.Owner != null)
                    {
                        yield return ModuleDescriptionRef.Value.BehaviorRef.Value.Owner;
                    }
                }
            }

            foreach (var ecucModuleConfigurationValuesRefConditional in ReferringEntities.OfType<EcucModuleConfigurationValuesRefConditional>())
            {
                yield return ecucModuleConfigurationValuesRefConditional;
            }

            foreach (var item in BuildActionManifests)
            {
                bool skipItem = false;

                foreach (var adminDataContainerOwner in item.ReferringEntities.OfType<ISdgContents>())
                {
                    var otherModuleConfiguration = ((adminDataContainerOwner.Owner as ISdg)?.Owner as IAdminData)?.Owner as IEcucModuleConfigurationValues;
                    if (otherModuleConfiguration != null && otherModuleConfiguration != this)
                    {
                        skipItem = true;
                        break;
                    }
                }

                if (!skipItem)
                {
                    yield return item;
                }
            }

            foreach (var ecucModuleConfigurationValues in InactiveModuleConfigurations)
            {
                yield return ecucModuleConfigurationValues;
            }
        }

        /// <summary>
        /// Checks whether the vECU referring to this module configuration excludes this module configuration
        /// from the active set.
        /// </summary>
        /// <returns>True, if this module configuration is contained in the inactive list. False otherwise,
        /// for example if there are no vECUs or no vECU refers to this module configuration.</returns>
        public bool IsInactive()
        {
            var moduleConfigCollection = GetModuleConfigurationCollection();
            if (moduleConfigCollection == null)
            {
                return false;
            }

            return !moduleConfigCollection.GetModuleConfigurationValues().Contains(this);
        }

        public void SortValuesAccordingToAutosarSpecification()
        {
            EcucAutosarSpecSorting.SortContainerValues(Containers);
            foreach (var container in Containers)
            {
                container.SortValuesAccordingToAutosarSpecification();
            }
        }

        /// <summary>
        /// Gets the <see cref="IEcuConfiguration"/> containing this module configuration.
        /// </summary>
        /// <returns>The containing <see cref="IEcuConfiguration"/> or null if this module configuration is in a vECU.</returns>
        public IEcuConfiguration? GetEcuConfiguration()
        {
            return (ReferringEntities.OfType<IEcucModuleConfigurationValuesRefConditional>().FirstOrDefault()?.Owner as IEcucValueCollection)?.RootAutosar as IEcuConfiguration;
        }

        public IModuleConfigurationCollection? GetModuleConfigurationCollection()
        {
            return this.RootAutosar as IModuleConfigurationCollection;
        }

        ICreateableListDescriptor<IEcucContainerValue> IEcucContainerValueRoot.GetContainersDescriptor()
        {
            return Containers;
        }

        public ElementCheckResult CheckAddContainerCopy(IEcucContainerValue entity)
        {
            Core.DoAssert.IfArgumentNull(entity, nameof(entity));

            return CheckIsWriteable();
        }

        public IEcucContainerValue AddContainerCopy(IEcucContainerValue entity)
        {
            ICloneProtocol? protocol = null;
            return AddContainerCopy(entity, ref protocol);
        }

        public IEcucContainerValue AddContainerCopy(IEcucContainerValue entity, ref ICloneProtocol? protocol)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                EvaluateResultForException(CheckAddContainerCopy(entity));
            }

            return ((CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>)Containers).AddCopy(entity, ref protocol, true);
        }

        public ElementCheckResult CheckMoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            var checkResult = CheckIsWriteable();
            checkResult = checkResult && target.CheckIsWriteable();
            checkResult = checkResult && ARObject.CheckMoveBetweenAutosarRoots(entity, target);
            if (checkResult && this != entity.Owner)
            {
                return new ElementCheckResult(DomainModelEcuConfigurationMessages.CannotMoveElementToDestinationlistMessage, () => new CannotMoveElementToDestinationlistException());
            }

            return checkResult;
        }

        public ElementCheckResult TryMoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            ElementCheckResult checkResult = CheckMoveContainerTo(entity, target);
            if (checkResult)
            {
                MoveContainerTo(entity, target);
            }

            return checkResult;
        }

        public void MoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            EvaluateResultForException(CheckMoveContainerTo(entity, target));
            ((CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>)Containers).MoveTo(entity, target.GetContainersDescriptor());
        }

        [GeneratedCode("AR", "")]
        public EcucModuleConfigurationValues(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "EcucModuleConfigurationValues";
            }
        }

        [GeneratedCode("AR", "")]
        public EcucModuleConfigurationValues(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucModuleConfigurationValues(EcucModuleConfigurationValues source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IEcucModuleDef> DefinitionRef
        {
            get
            {
                definitionRefDescriptor ??= new ARPropertyDescriptor<IEcucModuleDef>();

                if (!definitionRefDescriptor.IsInitialized)
                {
                    definitionRefDescriptor.Initialize(this, DefinitionRefStatic, true, false, false, false);
                    DefinitionRefCustomDescriptor(definitionRefDescriptor);
                }

                return definitionRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DefinitionRefStatic
        {
            get
            {
                IPropertyDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.DefinitionRef;
                if (returnValue == null)
                {
                    returnValue = new PropertyDescriptorStatic("DefinitionRef");
                    EcucModuleConfigurationValuesStatic.DefinitionRef = returnValue;
                }

                return returnValue;
            }
        }

        private void DefinitionRefCustomDescriptor(ARPropertyDescriptor<IEcucModuleDef> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string?> EcucDefEdition
        {
            get
            {
                ecucDefEditionDescriptor ??= new PrimitiveDescriptor<string>();

                if (!ecucDefEditionDescriptor.IsInitialized)
                {
                    ecucDefEditionDescriptor.Initialize(this, EcucDefEditionStatic, true, false, value => value.StringConfirmsPattern(@"([0-9]+\.[0-9]+\.[0-9]+([\._;].*)?)?"));
                }

                return ecucDefEditionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic EcucDefEditionStatic
        {
            get
            {
                IPrimitiveDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.EcucDefEdition;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("EcucDefEdition");
                    EcucModuleConfigurationValuesStatic.EcucDefEdition = returnValue;
                }

                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<EcucConfigurationVariantEnum> ImplementationConfigVariant
        {
            get
            {
                implementationConfigVariantDescriptor ??= new PrimitiveDescriptor<EcucConfigurationVariantEnum>();

                if (!implementationConfigVariantDescriptor.IsInitialized)
                {
                    implementationConfigVariantDescriptor.Initialize(this, ImplementationConfigVariantStatic, true, false);
                }

                return implementationConfigVariantDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ImplementationConfigVariantStatic
        {
            get
            {
                IPrimitiveDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.ImplementationConfigVariant;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("ImplementationConfigVariant");
                    EcucModuleConfigurationValuesStatic.ImplementationConfigVariant = returnValue;
                }

                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IBswImplementation> ModuleDescriptionRef
        {
            get
            {
                moduleDescriptionRefDescriptor ??= new ARPropertyDescriptor<IBswImplementation>();

                if (!moduleDescriptionRefDescriptor.IsInitialized)
                {
                    moduleDescriptionRefDescriptor.Initialize(this, ModuleDescriptionRefStatic, true, false, false, false);
                }

                return moduleDescriptionRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModuleDescriptionRefStatic
        {
            get
            {
                IPropertyDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.ModuleDescriptionRef;
                if (returnValue == null)
                {
                    returnValue = new PropertyDescriptorStatic("ModuleDescriptionRef");
                    EcucModuleConfigurationValuesStatic.ModuleDescriptionRef = returnValue;
                }

                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> PostBuildVariantUsed
        {
            get
            {
                postBuildVariantUsedDescriptor ??= new PrimitiveDescriptor<bool?>();

                if (!postBuildVariantUsedDescriptor.IsInitialized)
                {
                    postBuildVariantUsedDescriptor.Initialize(this, PostBuildVariantUsedStatic, true, false);
                }

                return postBuildVariantUsedDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic PostBuildVariantUsedStatic
        {
            get
            {
                IPrimitiveDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.PostBuildVariantUsed;
                if (returnValue == null)
                {
                    returnValue = new PrimitiveDescriptorStatic("PostBuildVariantUsed");
                    EcucModuleConfigurationValuesStatic.PostBuildVariantUsed = returnValue;
                }

                return returnValue;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucContainerValue> Containers
        {
            get
            {
                containersDescriptor ??= new CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>();

                if (!containersDescriptor.IsInitialized)
                {
                    containersDescriptor.Initialize(this, ContainersStatic, () => new EcucContainerValue(ElementNameHelper.CreateNewDefaultName(this, "Container"), this));
                }

                return containersDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContainersStatic
        {
            get
            {
                IListDescriptorStatic? returnValue = EcucModuleConfigurationValuesStatic.Containers;
                if (returnValue == null)
                {
                    returnValue = new ListDescriptorStatic("Containers");
                    EcucModuleConfigurationValuesStatic.Containers = returnValue;
                }

                return returnValue;
            }
        }

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (IsSplitable)
            {
                foreach (ISplittable item in base.GetSplittables())
                {
                    yield return item;
                }
                foreach (IEcucContainerValue item in Containers)
                {
                    yield return item;
                }
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucModuleConfigurationValues(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            int old_listindex = 0;
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement? xChildNode;

            if ((xChildNode = node.Element(node.Name.Namespace + "DEFINITION-REF")) != null)
            {
                DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xChildNode, out string? path, out string? dest, out uint? idx, out string? id), path, dest, idx, id);
            }
            else if (clearNonSplits && DefinitionRef.Value != null)
            {
                DefinitionRef.Clear();
            }

            if ((xChildNode = node.Element(node.Name.Namespace + "ECUC-DEF-EDITION")) != null)
            {
                EcucDefEdition.Set(xChildNode.Value == string.Empty ? null : xChildNode.Value);
            }
            else if (clearNonSplits)
            {
                EcucDefEdition.Set(null);
            }

            if ((xChildNode = node.Element(node.Name.Namespace + "IMPLEMENTATION-CONFIG-VARIANT")) != null)
            {
                switch (xChildNode.Value)
                {
                    case "PRECONFIGURED-CONFIGURATION":
                        ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION);
                        break;
                    case "RECOMMENDED-CONFIGURATION":
                        ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION);
                        break;
                    case "VARIANT-LINK-TIME":
                        ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_LINK_TIME);
                        break;
                    case "VARIANT-POST-BUILD":
                        ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_POST_BUILD);
                        break;
                    case "VARIANT-PRE-COMPILE":
                        ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.UNKNOWN);
            }

            if ((xChildNode = node.Element(node.Name.Namespace + "MODULE-DESCRIPTION-REF")) != null)
            {
                ModuleDescriptionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xChildNode, out string? path, out string? dest, out uint? idx, out string? id), path, dest, idx, id);
            }
            else if (clearNonSplits && ModuleDescriptionRef.Value != null)
            {
                ModuleDescriptionRef.Clear();
            }

            if ((xChildNode = node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-USED")) != null)
            {
                PostBuildVariantUsed.Set((bool)xChildNode);
            }
            else if (clearNonSplits)
            {
                PostBuildVariantUsed.Set(null);
            }

            if ((xChildNode = node.Element(node.Name.Namespace + "CONTAINERS")) != null)
            {
                ReferrablesDictionary referrablesContainers = ReferrablesDictionary.InitializeSplittable(Containers);
                int listindex = 0;

                foreach (XElement childNode in xChildNode.Elements(xChildNode.Name.Namespace + "ECUC-CONTAINER-VALUE"))
                {
                    ARObject? element = referrablesContainers.TryGetByKey(EcucContainerValue.ParseSplitKey(this, childNode), ref old_listindex);
                    if (element == null)
                    {
                        element = (ARObject)Containers.AddNew(false);
                        ((IIdentifiable)element).Uuid.Set(null);
                        referrablesContainers.AddSplittable((ISplitCarrier)element);
                    }

                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(childNode, ref atElement, protocol);
                    if (Containers.IsDefaultSorting == false)
                    {
                        if (listindex != old_listindex && Containers.TryMove((EcucContainerValue)element, listindex))
                        {
                            referrablesContainers.Move(old_listindex, listindex);
                        }
                    }

                    listindex++;
                }
            }

            if (protocol.ImportMode() || IsSplitable == false)
            {
                XmlReaderHelper.DeleteUntouched(Containers, true);
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DefinitionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
                }
            }

            if (!string.IsNullOrEmpty(EcucDefEdition.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EcucDefEdition)))
                {
                    writer.WriteElementString("ECUC-DEF-EDITION", EcucDefEdition.Value);
                }
            }

            if (writeNonSplits)
            {
                switch (ImplementationConfigVariant.Value)
                {
                    case EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION:
                        writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION");
                        break;
                    case EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION:
                        writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION");
                        break;
                    case EcucConfigurationVariantEnum.VARIANT_LINK_TIME:
                        writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-LINK-TIME");
                        break;
                    case EcucConfigurationVariantEnum.VARIANT_POST_BUILD:
                        writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-POST-BUILD");
                        break;
                    case EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE:
                        writer.WriteElementString("IMPLEMENTATION-CONFIG-VARIANT", "VARIANT-PRE-COMPILE");
                        break;
                }
            }

            if (!string.IsNullOrEmpty(ModuleDescriptionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModuleDescriptionRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ModuleDescriptionRef.AUTOSARReference, "MODULE-DESCRIPTION-REF");
                }
            }

            if (PostBuildVariantUsed.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("POST-BUILD-VARIANT-USED", PostBuildVariantUsed.Value.Value ? "true" : "false");
            }

            if (Containers.Count > 0)
            {
                if (IsSplitable == false || autosarProjectFile == null || Containers.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("CONTAINERS");
                    foreach (IEcucContainerValue item in Containers)
                    {
                        if (IsSplitable == false || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ECUC-CONTAINER-VALUE");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset && descriptor == Containers)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DefinitionRef))
            {
                DefinitionRef.Clear();
            }
            if (!splitKeyList.Contains(EcucDefEdition))
            {
                EcucDefEdition.Set(null);
            }
            if (!splitKeyList.Contains(ImplementationConfigVariant))
            {
                ImplementationConfigVariant.Set(EcucConfigurationVariantEnum.UNKNOWN);
            }
            if (!splitKeyList.Contains(ModuleDescriptionRef))
            {
                ModuleDescriptionRef.Clear();
            }
            if (!splitKeyList.Contains(PostBuildVariantUsed))
            {
                PostBuildVariantUsed.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("DEFINITION-REF") && node.Element(node.Name.Namespace + "DEFINITION-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("ECUC-DEF-EDITION") && node.Element(node.Name.Namespace + "ECUC-DEF-EDITION") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("IMPLEMENTATION-CONFIG-VARIANT") && node.Element(node.Name.Namespace + "IMPLEMENTATION-CONFIG-VARIANT") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("MODULE-DESCRIPTION-REF") && node.Element(node.Name.Namespace + "MODULE-DESCRIPTION-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("POST-BUILD-VARIANT-USED") && node.Element(node.Name.Namespace + "POST-BUILD-VARIANT-USED") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(DefinitionRef) && DefinitionRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(EcucDefEdition) && EcucDefEdition.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(ImplementationConfigVariant) && ImplementationConfigVariant.Value != EcucConfigurationVariantEnum.UNKNOWN)
            {
                return true;
            }

            if (!splitKeyList.Contains(ModuleDescriptionRef) && ModuleDescriptionRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(PostBuildVariantUsed) && PostBuildVariantUsed.Value != null)
            {
                return true;
            }

            return false;
        }

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor item in base.SplittableListDescriptors)
                {
                    yield return item;
                }
                yield return Containers;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;

            string? temp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(temp))
                splitKey = temp;

            temp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(temp))
                splitKey += "," + temp;

            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;

            string? temp = ShortName.Value;
            if (!string.IsNullOrEmpty(temp))
                splitKey = temp;

            temp = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(temp))
                splitKey += "," + temp;

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject?)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
