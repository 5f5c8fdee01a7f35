namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using Xunit;

    /// <summary>
    /// Implementations and mappings of a BSW behavior, deletion with dependents and deep copies.
    /// </summary>
    public class ModelStructureTests
    {
        [Fact]
        public void CreateImplementation_IsListedWithMappingsOfBehavior()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            package.Elements.AddNewBswImplementation();
            var mapping = (SwcBswMapping)package.Elements.AddNewSwcBswMapping();
            mapping.BswBehaviorRef.Set(behavior);

            var implementation = (BswImplementation)behavior.CreateImplementation();

            Assert.Same(package, implementation.Owner);
            Assert.Contains(implementation, package.Elements);
            Assert.Same(behavior, implementation.GetInternalBehavior());
            Assert.Equal(new IBswImplementation[] { implementation }, behavior.Implementations);
            Assert.Equal(new ISwcBswMapping[] { mapping }, behavior.SwcBswMappings);
        }

        [Fact]
        public void GetDeletionDependencies_NameTheDependents()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            var implementation = (BswImplementation)behavior.CreateImplementation();
            var mapping = (SwcBswMapping)package.Elements.AddNewSwcBswMapping();
            implementation.SwcBswMappingRef.Set(mapping);
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var entity = (BswModuleEntity)behavior.Entitys.AddNewBswCalledEntity();
            entity.ImplementedEntryRef.Set(entry);
            var configuration = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            configuration.ModuleDescriptionRef.Set(implementation);
            var collection = (EcucValueCollection)package.Elements.AddNewEcucValueCollection();
            IEcucModuleConfigurationValuesRefConditional conditional = collection.EcucValues.AddNew();
            conditional.EcucModuleConfigurationValuesRef.Set(configuration);

            Assert.Equal(new IBaseElement[] { implementation }, module.GetDeletionDependencies());
            Assert.Equal(new IBaseElement[] { entry }, entity.GetDeletionDependencies());
            Assert.Equal(new IBaseElement[] { mapping }, implementation.GetDeletionDependencies());
            Assert.Equal(new IBaseElement[] { conditional, configuration }, collection.GetDeletionDependencies());
            Assert.Equal(new IBaseElement[] { implementation, module, conditional }, configuration.GetDeletionDependencies());
        }

        [Fact]
        public void Delete_KeepsDefinitionReferencesAsPaths()
        {
            ARPackage package = TestModel.NewPackage("Defs");
            var definition = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            definition.ShortName.Set("Can");
            var refining = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            refining.RefinedModuleDefRef.Set(definition);
            var configuration = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            configuration.DefinitionRef.Set(definition);
            var container = (EcucContainerValue)configuration.Containers.AddNew();
            container.DefinitionRef.Set(null, "/Defs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF", null, null);

            definition.Delete();

            Assert.DoesNotContain(definition, package.Elements);
            Assert.Null(configuration.DefinitionRef.Value);
            Assert.Equal("/Defs/Can", configuration.DefinitionRef.AUTOSARReference.AbsolutePath());
            Assert.Null(refining.RefinedModuleDefRef.Value);
            Assert.Equal("/Defs/Can", refining.RefinedModuleDefRef.AUTOSARReference.AbsolutePath());
            Assert.Equal("/Defs/Can/CanGeneral", container.DefinitionRef.AUTOSARReference.AbsolutePath());
        }

        [Fact]
        public void DeepCopy_CopiesChildrenWithNewUuidsAndRedirectsInnerReferences()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            var entity = (BswCalledEntity)behavior.Entitys.AddNewBswCalledEntity();
            entity.ImplementedEntryRef.Set(entry);
            var timingEvent = (BswEvent)behavior.Events.AddNewBswTimingEvent();
            timingEvent.StartsOnEventRef.Set(entity);

            var copy = (BswModuleDescription)BaseElement.DeepCopy(module, package, new CopyProtocol());

            var behaviorCopy = (BswInternalBehavior)copy.InternalBehaviors.Single();
            var entityCopy = (BswModuleEntity)behaviorCopy.Entitys.Single();
            var eventCopy = (BswEvent)behaviorCopy.Events.Single();
            Assert.NotSame(behavior, behaviorCopy);
            Assert.Same(copy, behaviorCopy.Owner);
            Assert.Equal(entity.ShortName.Value, entityCopy.ShortName.Value);
            Assert.NotEqual(module.Uuid.Value, copy.Uuid.Value);
            Assert.NotEqual(entity.Uuid.Value, entityCopy.Uuid.Value);
            Assert.Same(entityCopy, eventCopy.StartsOnEventRef.Value);
            Assert.Same(entity, timingEvent.StartsOnEventRef.Value);
            Assert.Same(entry, entityCopy.ImplementedEntryRef.Value);
        }
    }
}
