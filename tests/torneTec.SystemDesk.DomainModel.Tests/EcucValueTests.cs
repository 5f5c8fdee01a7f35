/*
 * Tests for ECUC module configuration values and value collections. They cover definition
 * references, readable split keys, working-directory defaults and macro resolution, options kept
 * in admin data, plugin timestamps, build action manifest and inactive-module lists, vendor data
 * and ECU configuration lookup. Tests that need a working directory register the private
 * WorkingDirectoryManager stub with the global ServiceProvider before creating modules. The xUnit
 * collection attribute keeps these tests from running in parallel with other classes that share
 * that registration. NewModule creates the module under test, and SetCustomStringAttributes writes
 * the admin data read for vendor information.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.WorkingDirectory;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
    using torneTec.SystemDesk.DomainModel.VEcu;
    using Xunit;

    [Collection("ServiceProvider")]
    public class EcucValueTests
    {
        [Fact]
        public void ModuleConfiguration_BuildsValueTreeWithPathDefinitions()
        {
            // The definitions are set by path with TrySet, and the module definition "/Pkg/Can"
            // does not resolve to the Can definition created here. So the reference stays
            // unresolved (Value null) while keeping its path.
            ARPackage package = TestModel.NewPackage();
            var definition = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            definition.ShortName.Set("Can");
            var collection = (EcucValueCollection)package.Elements.AddNewEcucValueCollection();
            var module = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            collection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(module);
            module.DefinitionRef.TrySet("/Pkg/Can", "ECUC-MODULE-DEF", null);
            var container = (EcucContainerValue)module.Containers.AddNew();
            container.DefinitionRef.TrySet("/Pkg/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF", null);
            var timeout = (EcucNumericalParamValue)container.ParameterValues.AddNewEcucNumericalParamValue();
            timeout.DefinitionRef.TrySet("/Pkg/Can/CanGeneral/CanTimeout", "ECUC-INTEGER-PARAM-DEF", null);
            timeout.Value.Set("10");
            var reference = (EcucReferenceValue)container.ReferenceValues.AddNewEcucReferenceValue();
            reference.DefinitionRef.TrySet("/Pkg/Can/CanGeneral/CanCtrlRef", "ECUC-REFERENCE-DEF", null);

            Assert.Same(module, collection.EcucValues.Single().EcucModuleConfigurationValuesRef.Value);
            Assert.Null(module.DefinitionRef.Value);
            Assert.Equal("/Pkg/Can", module.DefinitionRef.AUTOSARReference.AbsolutePath());
            // A container's key is the last segment of its definition path, a comma, then its
            // short name. Parameters and references contribute only the definition segment.
            Assert.Equal("CanGeneral," + container.ShortName.Value, container.ReadableSplitKey.Value);
            Assert.Equal("CanTimeout", timeout.ReadableSplitKey.Value);
            Assert.Equal("CanCtrlRef", reference.ReadableSplitKey.Value);
            Assert.Equal("10", timeout.Value.Value);
        }

        [Fact]
        public void WorkingDirectory_DefaultsToManagerValueAndResolvesThroughIt()
        {
            // Registering the stub makes the module read its defaults and resolve paths through
            // it.
            var manager = new WorkingDirectoryManager();
            ServiceProvider.RegisterService<IWorkingDirectoryManager>(manager);
            ARPackage package = TestModel.NewPackage();
            var module = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            module.ShortName.Set("CanIf");
            // Passing true is expected to write the default working directory into admin data at
            // creation. The plain creation above only reports the default through
            // WorkingDirectory.Value and leaves admin data empty.
            var configured = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues(true);

            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, module.WorkingDirectory.Value);
            Assert.Null(module.GetAdminDataValue("WorkingDirectory"));
            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, configured.GetAdminDataValue("WorkingDirectory"));
            module.WorkingDirectory.Set("%ApplicationProject%/Gen");
            Assert.Equal("%ApplicationProject%/Gen", module.WorkingDirectory.Value);
            // The stub joins its eight arguments with "|". The expression comes first, the project
            // name "Test" third, and the module short name "CanIf" in the sixth slot. The
            // remaining slots are empty for a module in a plain package.
            Assert.Equal("%ApplicationProject%/Gen||Test|||CanIf||", module.ResolveWorkingDirectory());
            // This writes the manager's default into admin data even though a custom value was set
            // before.
            module.SetDefaultWorkingDirectory();
            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, module.GetAdminDataValue("WorkingDirectory"));
        }

        [Fact]
        public void EventMappingOptions_DefaultUntilStoredInAdminData()
        {
            var collection = (EcucValueCollection)TestModel.NewPackage().Elements.AddNewEcucValueCollection();

            // Until set, the options report defaults of true, false and 10. Setting them stores
            // the values in admin data as text, so priority 3 is read back as "3".
            Assert.True(collection.EventMappingCheckForModelingErrors.Value);
            Assert.False(collection.EventMappingDeleteInvalidMappings.Value);
            Assert.Equal(10, collection.EventMappingDefaultPriority.Value);
            collection.EventMappingCheckForModelingErrors.Set(false);
            collection.EventMappingDeleteInvalidMappings.Set(true);
            collection.EventMappingDefaultPriority.Set(3);
            Assert.False(collection.EventMappingCheckForModelingErrors.Value);
            Assert.True(collection.EventMappingDeleteInvalidMappings.Value);
            Assert.Equal(3, collection.EventMappingDefaultPriority.Value);
            Assert.Equal("3", collection.GetAdminDataValue("EventMappingDefaultPriority"));
        }

        [Fact]
        public void ReadableSplitKeys_JoinDefinitionNameShortNameAndVariantLabel()
        {
            EcucModuleConfigurationValues module = NewModule(TestModel.NewRoot());
            var container = (EcucContainerValue)module.Containers.AddNew();
            container.ShortName.Set("General");
            container.DefinitionRef.TrySet("/Defs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF", null);
            // The variation point's short label is appended as a third comma-separated part.
            container.VariationPoint.SetNew().ShortLabel.Set("V1");
            var undefined = (EcucContainerValue)container.SubContainers.AddNew();
            undefined.ShortName.Set("Sub");
            var parameter = (EcucTextualParamValue)container.ParameterValues.AddNewEcucTextualParamValue();
            // The definition is given as a relative path plus a third argument "/Defs/Can", and
            // the key still uses the last segment "CanName". A parameter contributes no short
            // name, giving "CanName,V2".
            parameter.DefinitionRef.TrySet("CanGeneral/CanName", "ECUC-STRING-PARAM-DEF", "/Defs/Can");
            parameter.VariationPoint.SetNew().ShortLabel.Set("V2");
            // This value has no definition and no variation point, so its key is expected to be an
            // empty string. The instance reference below, with only a label, gets just "V3".
            var unlabeled = (EcucAddInfoParamValue)container.ParameterValues.AddNewEcucAddInfoParamValue();
            var reference = (EcucInstanceReferenceValue)container.ReferenceValues.AddNewEcucInstanceReferenceValue();
            reference.VariationPoint.SetNew().ShortLabel.Set("V3");

            Assert.Equal("CanGeneral,General,V1", container.ReadableSplitKey.Value);
            Assert.Equal("Sub", undefined.ReadableSplitKey.Value);
            Assert.Equal("CanName,V2", parameter.ReadableSplitKey.Value);
            Assert.Equal(string.Empty, unlabeled.ReadableSplitKey.Value);
            Assert.Equal("V3", reference.ReadableSplitKey.Value);
        }

        [Fact]
        public void EcucDefEdition_TakesOnlyVersionNumbers()
        {
            EcucModuleConfigurationValues module = NewModule(TestModel.NewRoot());

            // Two parts, trailing letters directly after the third number, and a leading letter
            // are all refused. Set throws ArgumentException where TrySet returns false.
            Assert.False(module.EcucDefEdition.TrySet("4.2"));
            Assert.False(module.EcucDefEdition.TrySet("4.2.0x"));
            Assert.False(module.EcucDefEdition.TrySet("R4.2.0"));
            Assert.Throws<ArgumentException>(() => module.EcucDefEdition.Set("4.2.a"));
            module.EcucDefEdition.Set("4.2.0");
            // Three dotted numbers followed by an underscore suffix are accepted as they stand.
            module.EcucDefEdition.Set("10.20.30_rev;2");
            Assert.Equal("10.20.30_rev;2", module.EcucDefEdition.Value);
        }

        [Fact]
        public void ModuleConfigurationStrings_RefuseUnresolvableMacrosAndLongValues()
        {
            EcucModuleConfigurationValues module = NewModule(TestModel.NewRoot());
            string longText = new string('a', 4000);

            // A macro name the model does not know is refused, as is a "%" left unclosed and a
            // 4000-character value. A macro with a bracketed argument is accepted.
            Assert.False(module.WorkingDirectory.TrySet("%Unknown%/Gen"));
            Assert.False(module.WorkingDirectory.TrySet("%ApplicationProject/Gen"));
            Assert.False(module.WorkingDirectory.TrySet(longText));
            Assert.True(module.WorkingDirectory.TrySet("%AutosarRoot[Pkg]%/Gen"));
            Assert.Equal("%AutosarRoot[Pkg]%/Gen", module.WorkingDirectory.Value);
            // DefinitionFilename and RefinedModuleDefinition refuse 4000 characters, and
            // DefinitionFilename accepts 3999 and stores them in admin data.
            Assert.Throws<ArgumentException>(() => module.DefinitionFilename.Set(longText));
            Assert.Throws<ArgumentException>(() => module.RefinedModuleDefinition.Set(longText));
            module.DefinitionFilename.Set(longText.Substring(1));
            module.RefinedModuleDefinition.Set("/AUTOSAR/EcucDefs/Can");
            Assert.Equal(longText.Substring(1), module.GetAdminDataValue("DefinitionFilename"));
            Assert.Equal("/AUTOSAR/EcucDefs/Can", module.RefinedModuleDefinition.Value);
        }

        [Fact]
        public void DefaultWorkingDirectory_IsCodeBasedOneInCodeBasedAndAdaptiveVEcus()
        {
            var manager = new WorkingDirectoryManager();
            ServiceProvider.RegisterService<IWorkingDirectoryManager>(manager);
            var project = new SoftwareSystems.Project("Test", "Test.sdp");
            // A classic V-ECU counts as code-based unless IsModelBased is set, and an adaptive
            // V-ECU always gets the code-based default in this test.
            var codeBased = (ClassicVEcu)project.AutosarRoots.AddNewClassicVEcu();
            var modelBased = (ClassicVEcu)project.AutosarRoots.AddNewClassicVEcu();
            modelBased.IsModelBased = true;
            var adaptive = (AdaptiveVEcu)project.AutosarRoots.AddNewAdaptiveVEcu();

            Assert.Equal(manager.CodeBasedVEcuModuleConfigurationWorkingDirectory, NewModule(codeBased).WorkingDirectory.Value);
            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, NewModule(modelBased).WorkingDirectory.Value);
            Assert.Equal(manager.CodeBasedVEcuModuleConfigurationWorkingDirectory, NewModule(adaptive).WorkingDirectory.Value);
        }

        [Fact]
        public void ResolveMacros_PassesEcuConfigurationAndVEcuNames()
        {
            ServiceProvider.RegisterService<IWorkingDirectoryManager>(new WorkingDirectoryManager());
            // The stub receives "/work/Proj" as the project directory, the folder of the .sdp
            // path.
            var project = new SoftwareSystems.Project("Proj", "/work/Proj/Proj.sdp");
            var ecuConfiguration = (EcuConfigurationRoot)project.AutosarRoots.AddNewEcuConfiguration();
            ecuConfiguration.Name.Set("EcuA");
            var vEcu = (ClassicVEcu)project.AutosarRoots.AddNewClassicVEcu();
            vEcu.Name.Set("VEcuB");

            // For an ECU configuration root, its name "EcuA" fills the fifth slot and the V-ECU
            // slot stays empty. For a V-ECU root, "VEcuB" fills the last slot instead, and the
            // module name "CanIf" is in the sixth slot both times.
            Assert.Equal("x|/work/Proj|Proj||EcuA|CanIf||", NewModule(ecuConfiguration, "CanIf").ResolveMacros("x"));
            Assert.Equal("x|/work/Proj|Proj|||CanIf||VEcuB", NewModule(vEcu, "CanIf").ResolveMacros("x"));
        }

        [Fact]
        public void PluginTimestamps_AreReplacedPerPluginAndCleared()
        {
            EcucModuleConfigurationValues module = NewModule(TestModel.NewRoot());
            var first = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var second = new DateTime(2025, 6, 7, 8, 9, 10, DateTimeKind.Local);
            // LastChange is captured here to show that setting and clearing plugin timestamps does
            // not change it.
            DateTime? lastChange = module.LastChange;

            module.SetPluginTimestamp("Gen;A", first);
            module.SetPluginTimestamp("Check", first);
            // Setting "Gen;A" again replaces its earlier entry, so two entries remain. "Gen" is
            // not matched by the "Gen;A" key.
            module.SetPluginTimestamp("Gen;A", second);

            Assert.Equal(second, module.GetPluginTimestamp("Gen;A"));
            Assert.Equal(first, module.GetPluginTimestamp("Check"));
            // A UTC value is expected to come back with UTC kind, not converted to local time.
            Assert.Equal(DateTimeKind.Utc, module.GetPluginTimestamp("Check").Value.Kind);
            Assert.Null(module.GetPluginTimestamp("Gen"));
            Assert.Equal(2, module.PluginTimeStamps.Count);
            module.ClearPluginTimestamps();
            Assert.Null(module.GetPluginTimestamp("Check"));
            Assert.Equal(lastChange, module.LastChange);
        }

        [Fact]
        public void BuildActionManifests_AreListedOnceInAdminDataAndRemoved()
        {
            ARPackage package = TestModel.NewPackage();
            EcucModuleConfigurationValues module = NewModule(package);
            var collection = (EcucValueCollection)package.Elements.AddNewEcucValueCollection();
            IBuildActionManifest manifest = package.Elements.AddNewBuildActionManifest();

            // Before anything is added, the list is empty, Remove reports false and no admin data
            // exists.
            Assert.Empty(module.BuildActionManifests);
            Assert.False(module.BuildActionManifests.Remove(manifest));
            Assert.Null(module.AdminData.Value);
            module.BuildActionManifests.Add(manifest);
            // Adding the same manifest twice leaves one entry, held in a single admin data group
            // with the GID checked below.
            module.BuildActionManifests.Add(manifest);
            collection.BuildActionManifests.Add(manifest);

            Assert.Same(manifest, module.BuildActionManifests.Single());
            Assert.Equal("BUILD_ACTION_MANIFESTS", module.AdminData.Value.Sdgs.Single().Gid.Value);
            Assert.Same(manifest, collection.BuildActionManifests.Single());
            // Removing from the module's list leaves the collection's own list untouched.
            Assert.True(module.BuildActionManifests.Remove(manifest));
            Assert.Empty(module.BuildActionManifests);
            Assert.Same(manifest, collection.BuildActionManifests.Single());
        }

        [Fact]
        public void InactiveModuleConfigurations_AreThoseNoValueCollectionLists()
        {
            var project = new SoftwareSystems.Project("Test", "Test.sdp");
            var vEcu = (ClassicVEcu)project.AutosarRoots.AddNewClassicVEcu();
            var package = (ARPackage)vEcu.ArPackages.AddNew();
            var collection = (EcucValueCollection)package.Elements.AddNewEcucValueCollection();
            // The value collection lists only active. The other module is unlisted and also named
            // in active's inactive list, so it is reported inactive. A module in a root with no
            // collection is not.
            EcucModuleConfigurationValues active = NewModule(package, "CanA");
            EcucModuleConfigurationValues inactive = NewModule(package, "CanB");
            collection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(active);
            active.InactiveModuleConfigurations.Add(inactive);
            // The second Add of the same module is ignored; after one Remove, a second Remove
            // reports false.
            active.InactiveModuleConfigurations.Add(inactive);

            Assert.False(active.IsInactive());
            Assert.True(inactive.IsInactive());
            Assert.False(NewModule(TestModel.NewRoot()).IsInactive());
            Assert.Same(inactive, active.InactiveModuleConfigurations.Single());
            Assert.Equal("INACTIVE_MODULE_CONFIGURATIONS", active.AdminData.Value.Sdgs.Single().Gid.Value);
            Assert.True(active.InactiveModuleConfigurations.Remove(inactive));
            Assert.False(active.InactiveModuleConfigurations.Remove(inactive));
            Assert.Empty(active.InactiveModuleConfigurations);
        }

        /// <summary>
        /// The BSW implementation supplies infix "Vendor" and id 41.
        /// </summary>
        [Fact]
        public void EffectiveVendorData_ComesFromImplementationOnlyInEcuConfiguration()
        {
            var project = new SoftwareSystems.Project("Test", "Test.sdp");
            var ecuConfiguration = (EcuConfigurationRoot)project.AutosarRoots.AddNewEcuConfiguration();
            var package = (ARPackage)ecuConfiguration.ArPackages.AddNew();
            var implementation = (BswImplementation)package.Elements.AddNewBswImplementation();
            implementation.VendorApiInfix.Set("Vendor");
            implementation.VendorId.Set(41u);
            // Inside an ECU configuration, the effective values come from the referenced
            // implementation.
            EcucModuleConfigurationValues inEcu = NewModule(package);
            inEcu.ModuleDescriptionRef.Set(implementation);
            EcucModuleConfigurationValues elsewhere = NewModule(TestModel.NewRoot());
            // Outside an ECU configuration, the same reference is expected to be ignored, and the
            // values come from the CustomStringAttributes admin data instead.
            elsewhere.ModuleDescriptionRef.Set(implementation);
            SetCustomStringAttributes(elsewhere, ("VendorApiInfix", "Custom"), ("VendorID", "42"));
            EcucModuleConfigurationValues notANumber = NewModule(TestModel.NewRoot());
            // "x42" is not a number, so the id is expected to be null; with no infix attribute the
            // infix is null as well.
            SetCustomStringAttributes(notANumber, ("VendorID", "x42"));

            Assert.Equal("Vendor", inEcu.EffectiveVendorApiInfix);
            Assert.Equal(41u, inEcu.EffectiveVendorId);
            Assert.Equal("Custom", elsewhere.EffectiveVendorApiInfix);
            Assert.Equal(42u, elsewhere.EffectiveVendorId);
            Assert.Null(notANumber.EffectiveVendorApiInfix);
            Assert.Null(notANumber.EffectiveVendorId);
        }

        [Fact]
        public void GetEcuConfiguration_FollowsReferringValueCollection()
        {
            var project = new SoftwareSystems.Project("Test", "Test.sdp");
            var ecuConfiguration = (EcuConfigurationRoot)project.AutosarRoots.AddNewEcuConfiguration();
            var package = (ARPackage)ecuConfiguration.ArPackages.AddNew();
            var collection = (EcucValueCollection)package.Elements.AddNewEcucValueCollection();
            EcucModuleConfigurationValues listed = NewModule(package, "CanA");
            EcucModuleConfigurationValues unlisted = NewModule(package, "CanB");
            collection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(listed);
            ARPackage plainPackage = TestModel.NewPackage();
            var plainCollection = (EcucValueCollection)plainPackage.Elements.AddNewEcucValueCollection();
            EcucModuleConfigurationValues plain = NewModule(plainPackage);
            plainCollection.EcucValues.AddNew().EcucModuleConfigurationValuesRef.Set(plain);

            // Only a module listed by a value collection inside an ECU configuration root yields
            // that root. The unlisted module and the one in a plain package yield null.
            Assert.Same(ecuConfiguration, listed.GetEcuConfiguration());
            Assert.Null(unlisted.GetEcuConfiguration());
            Assert.Null(plain.GetEcuConfiguration());
            // GetModuleConfigurationCollection is expected to return the ECU configuration root
            // even for the module no collection lists.
            Assert.Same(ecuConfiguration, unlisted.GetModuleConfigurationCollection());
        }

        [Fact]
        public void EventMappingOptions_HaveTheirDefaultsAndReadAdminDataFromArxml()
        {
            var defaults = (EcucValueCollection)TestModel.NewPackage().Elements.AddNewEcucValueCollection();
            XNamespace ns = AutosarRoot.AutosarNamespace;
            // CombineTasks is stored as "garbage", which is not a boolean. The test expects the
            // read value to keep its default of true.
            var sdgs = new XElement(ns + "SDGS", new XElement(ns + "SDG", new XAttribute("GID", "EventMappingCombineTasks"), new XElement(ns + "SD", "garbage")));
            foreach (string key in new[] { "DeleteInvalidMappings", "DeleteUnusedTasks", "AllowInitFunctions", "AllowCombinationOfRteAndBswEventTasks" })
            {
                sdgs.Add(new XElement(ns + "SDG", new XAttribute("GID", "EventMapping" + key), new XElement(ns + "SD", "true")));
            }

            foreach (string key in new[] { "CheckForModelingErrors", "OptimizeOrderOfEvents", "UseRateMonotonicScheduling", "OptimizeMappingOfServerRunnables" })
            {
                sdgs.Add(new XElement(ns + "SDG", new XAttribute("GID", "EventMapping" + key), new XElement(ns + "SD", "false")));
            }

            sdgs.Add(new XElement(ns + "SDG", new XAttribute("GID", "EventMappingDefaultPriority"), new XElement(ns + "SD", "-2")));
            // "-2" is accepted for the default priority, while the non-numeric "x" for the
            // increment leaves its default 5.
            sdgs.Add(new XElement(ns + "SDG", new XAttribute("GID", "EventMappingPriorityIncrement"), new XElement(ns + "SD", "x")));
            AutosarRoot root = TestModel.Read(new XElement(ns + "AUTOSAR", new XElement(ns + "AR-PACKAGES", new XElement(ns + "AR-PACKAGE", new XElement(ns + "SHORT-NAME", "Pkg"), new XElement(ns + "ELEMENTS", new XElement(ns + "ECUC-VALUE-COLLECTION", new XElement(ns + "SHORT-NAME", "Values"), new XElement(ns + "ADMIN-DATA", sdgs)))))));
            var read = (EcucValueCollection)((ARPackage)root.ArPackages.Single()).Elements.Single();

            // The defaults in EventMappingValues order are false, false, true, false, true, false,
            // true, true, true, 10 and 5. The read collection flips every option stored as "true"
            // or "false" and keeps the defaults where the text is unreadable.
            Assert.Equal(new object[] { false, false, true, false, true, false, true, true, true, 10, 5 }, EventMappingValues(defaults));
            Assert.Equal(new object[] { true, true, false, true, true, true, false, false, false, -2, 5 }, EventMappingValues(read));
        }

        private static object[] EventMappingValues(EcucValueCollection collection)
        {
            // The order of these eleven values must match the expected arrays in the test above.
            return new object[]
            {
                collection.EventMappingDeleteInvalidMappings.Value,
                collection.EventMappingDeleteUnusedTasks.Value,
                collection.EventMappingCheckForModelingErrors.Value,
                collection.EventMappingAllowInitFunctions.Value,
                collection.EventMappingCombineTasks.Value,
                collection.EventMappingAllowCombinationOfRteAndBswEventTasks.Value,
                collection.EventMappingOptimizeOrderOfEvents.Value,
                collection.EventMappingUseRateMonotonicScheduling.Value,
                collection.EventMappingOptimizeMappingOfServerRunnables.Value,
                collection.EventMappingDefaultPriority.Value,
                collection.EventMappingPriorityIncrement.Value,
            };
        }

        private static EcucModuleConfigurationValues NewModule(BaseElement rootOrPackage, string name = "Can")
        {
            // A package is used as given; a root gets a new package; any other element fails the
            // cast.
            ARPackage package = rootOrPackage as ARPackage ?? (ARPackage)((AutosarRoot)rootOrPackage).ArPackages.AddNew();
            var module = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            module.ShortName.Set(name);
            return module;
        }

        private static void SetCustomStringAttributes(EcucModuleConfigurationValues module, params (string Name, string Value)[] attributes)
        {
            // Admin data is created only when missing, and then a CustomStringAttributes group
            // gets one entry per name and value pair.
            ISdg sdg = (module.AdminData.Value ?? module.AdminData.SetNew()).Sdgs.AddNew();
            sdg.Gid.Set("CustomStringAttributes");
            ISdgContents contents = sdg.SdgContents.SetNew();
            foreach ((string name, string value) in attributes)
            {
                ISd sd = contents.Sds.AddNew();
                sd.Gid.Set(name);
                sd.Value.Set(value);
            }
        }

        /// <summary>
        /// The two defaults differ so the tests can tell which one a module picked.
        /// </summary>
        private sealed class WorkingDirectoryManager : IWorkingDirectoryManager
        {
            public string ModuleConfigurationWorkingDirectory => "%ApplicationProject%/Config";

            public string CodeBasedVEcuModuleConfigurationWorkingDirectory => "%ApplicationProject%/VEcu";

            public string ResolveWorkingDirectory(string workingDirectoryExpression, string projectDirectory, string projectName, string sourceSystemName, string ecuInstanceName, string ecuConfigurationShortName, string moduleConfigurationCollectionName, string vEcuName)
            {
                // All eight arguments are joined in order, so empty or null arguments show up as
                // empty fields between the separators.
                return string.Join("|", workingDirectoryExpression, projectDirectory, projectName, sourceSystemName, ecuInstanceName, ecuConfigurationShortName, moduleConfigurationCollectionName, vEcuName);
            }
        }
    }
}
