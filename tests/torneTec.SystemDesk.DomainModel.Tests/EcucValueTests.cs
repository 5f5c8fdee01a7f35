namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.WorkingDirectory;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using Xunit;

    [Collection("ServiceProvider")]
    public class EcucValueTests
    {
        [Fact]
        public void ModuleConfiguration_BuildsValueTreeWithPathDefinitions()
        {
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
            Assert.Equal("CanGeneral," + container.ShortName.Value, container.ReadableSplitKey.Value);
            Assert.Equal("CanTimeout", timeout.ReadableSplitKey.Value);
            Assert.Equal("CanCtrlRef", reference.ReadableSplitKey.Value);
            Assert.Equal("10", timeout.Value.Value);
        }

        [Fact]
        public void WorkingDirectory_DefaultsToManagerValueAndResolvesThroughIt()
        {
            var manager = new WorkingDirectoryManager();
            ServiceProvider.RegisterService<IWorkingDirectoryManager>(manager);
            var module = (EcucModuleConfigurationValues)TestModel.NewPackage().Elements.AddNewEcucModuleConfigurationValues();
            module.ShortName.Set("CanIf");

            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, module.WorkingDirectory.Value);
            module.WorkingDirectory.Set("%ApplicationProject%/Gen");
            Assert.Equal("%ApplicationProject%/Gen", module.WorkingDirectory.Value);
            Assert.Equal("%ApplicationProject%/Gen||Test|||CanIf||", module.ResolveWorkingDirectory());
            module.SetDefaultWorkingDirectory();
            Assert.Equal(manager.ModuleConfigurationWorkingDirectory, module.GetAdminDataValue("WorkingDirectory"));
        }

        [Fact]
        public void EventMappingOptions_DefaultUntilStoredInAdminData()
        {
            var collection = (EcucValueCollection)TestModel.NewPackage().Elements.AddNewEcucValueCollection();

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

        private sealed class WorkingDirectoryManager : IWorkingDirectoryManager
        {
            public string ModuleConfigurationWorkingDirectory => "%ApplicationProject%/Config";

            public string CodeBasedVEcuModuleConfigurationWorkingDirectory => "%ApplicationProject%/VEcu";

            public string ResolveWorkingDirectory(string workingDirectoryExpression, string projectDirectory, string projectName, string sourceSystemName, string ecuInstanceName, string ecuConfigurationShortName, string moduleConfigurationCollectionName, string vEcuName)
            {
                return string.Join("|", workingDirectoryExpression, projectDirectory, projectName, sourceSystemName, ecuInstanceName, ecuConfigurationShortName, moduleConfigurationCollectionName, vEcuName);
            }
        }
    }
}
