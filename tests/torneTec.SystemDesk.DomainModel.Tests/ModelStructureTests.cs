/*
 * Exercises the model layer for BSW modules and ECUC configurations. Each test builds its own
 * package through TestModel.NewPackage, so no model state is shared between tests. It then links
 * elements through reference setters, acts on them, and checks ownership, reverse lookups,
 * deletion dependencies and deep copies. Expected sequences are compared position by position, so
 * these tests also fix the order in which dependents and collection-change events are reported.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;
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

            // CreateImplementation puts the new implementation into the package that owns the
            // module and ties it to the behavior, as the owner, membership and GetInternalBehavior
            // checks show.
            var implementation = (BswImplementation)behavior.CreateImplementation();

            Assert.Same(package, implementation.Owner);
            Assert.Contains(implementation, package.Elements);
            Assert.Same(behavior, implementation.GetInternalBehavior());
            Assert.Equal(new IBswImplementation[] { implementation }, behavior.Implementations);
            // The mapping reaches the behavior through its own BswBehaviorRef; the implementation
            // is not linked to it at all.
            Assert.Equal(new ISwcBswMapping[] { mapping }, behavior.SwcBswMappings);
        }

        [Fact]
        public void GetDeletionDependencies_NameTheDependents()
        {
            // The chain built here runs collection, conditional, configuration, implementation,
            // behavior, module, so each call below can be compared with its neighbours in that
            // chain.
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
            // The entity reports the entry it implements, although the entry is a package element
            // and not owned by the entity.
            Assert.Equal(new IBaseElement[] { entry }, entity.GetDeletionDependencies());
            Assert.Equal(new IBaseElement[] { mapping }, implementation.GetDeletionDependencies());
            // The collection lists its own conditional before the configuration that the
            // conditional references.
            Assert.Equal(new IBaseElement[] { conditional, configuration }, collection.GetDeletionDependencies());
            // The configuration lists the implementation it describes, that implementation's
            // module, and then the conditional pointing back at it. The test on shared users
            // further down shows the implementation is left out once another configuration also
            // uses it.
            Assert.Equal(new IBaseElement[] { implementation, module, conditional }, configuration.GetDeletionDependencies());
        }

        [Fact]
        public void Delete_KeepsDefinitionReferencesAsPaths()
        {
            // The package name Defs and the short name Can form the path /Defs/Can that the
            // references must still hold after deletion.
            ARPackage package = TestModel.NewPackage("Defs");
            var definition = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            definition.ShortName.Set("Can");
            var refining = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            refining.RefinedModuleDefRef.Set(definition);
            var configuration = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            configuration.DefinitionRef.Set(definition);
            var container = (EcucContainerValue)configuration.Containers.AddNew();
            // The container's definition is set with a null first argument and only a path and a
            // type string; the last assertion shows that this path is unaffected by the deletion.
            container.DefinitionRef.Set(null, "/Defs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF", null, null);

            // Deleting the definition removes it from the package and clears the Value of each
            // reference to it, but the references keep the absolute path of the deleted target.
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
            entity.AutosarProjectFileRefs.Add(new AutosarProjectFile("Bsw.arxml"));

            // A fresh CopyProtocol is passed for this single copy, with the package as the second
            // argument.
            var copy = (BswModuleDescription)BaseElement.DeepCopy(module, package, new CopyProtocol());

            var behaviorCopy = (BswInternalBehavior)copy.InternalBehaviors.Single();
            var entityCopy = (BswModuleEntity)behaviorCopy.Entitys.Single();
            var eventCopy = (BswEvent)behaviorCopy.Events.Single();
            Assert.NotSame(behavior, behaviorCopy);
            Assert.Same(copy, behaviorCopy.Owner);
            // Short names carry over unchanged, while both the module and its nested entity get
            // new Uuid values.
            Assert.Equal(entity.ShortName.Value, entityCopy.ShortName.Value);
            Assert.NotEqual(module.Uuid.Value, copy.Uuid.Value);
            Assert.NotEqual(entity.Uuid.Value, entityCopy.Uuid.Value);
            // A reference whose target lies inside the copied tree is redirected to the copied
            // target, while the original event still points at the original entity.
            Assert.Same(entityCopy, eventCopy.StartsOnEventRef.Value);
            Assert.Same(entity, timingEvent.StartsOnEventRef.Value);
            // The entry lies outside the copied module, so the copy's reference still points at
            // the original entry.
            Assert.Same(entry, entityCopy.ImplementedEntryRef.Value);
            // Project file membership is not copied: the copy's list is empty while the source
            // keeps its one file.
            Assert.Empty(entityCopy.AutosarProjectFileRefs);
            Assert.Single(entity.AutosarProjectFileRefs);
        }

        [Fact]
        public void Implementations_KeepToRootOfBehaviorAndTellChanges()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            // A second root in the same project holds an implementation that also points at the
            // behavior; it never appears in Implementations or in any recorded event, so the list
            // takes only implementations from the behavior's own root.
            var otherRoot = (AutosarRoot)behavior.GetProject().AutosarRoots.AddNewAutosarRoot();
            IBswImplementation foreign = otherRoot.ArPackages.AddNew().Elements.AddNewBswImplementation();
            foreign.BehaviorRef.Set(behavior);
            var changes = new List<NotifyCollectionChangedEventArgs>();
            ((INotifyCollectionChanged)behavior.Implementations).CollectionChanged += (sender, e) => changes.Add(e);

            // The steps from here to Delete give exactly four changes, alternating Add and Remove,
            // and each carries this implementation.
            var implementation = (BswImplementation)package.Elements.AddNewBswImplementation();
            implementation.BehaviorRef.Set(behavior);
            Assert.Equal(new IBswImplementation[] { implementation }, behavior.Implementations);
            implementation.BehaviorRef.Clear();
            implementation.BehaviorRef.Set(behavior);
            implementation.Delete();

            // Delete also clears the deleted implementation's own behavior reference.
            Assert.Null(implementation.BehaviorRef.Value);
            Assert.Empty(behavior.Implementations);
            Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove }, changes.Select(e => e.Action));
            // Add events carry the item in NewItems and Remove events in OldItems, hence the
            // fallback from one to the other.
            Assert.All(changes, e => Assert.Same(implementation, (e.NewItems ?? e.OldItems)[0]));
        }

        [Fact]
        public void GetDeletionDependencies_OfModuleConfiguration_SkipsWhatOthersUse()
        {
            ARPackage package = TestModel.NewPackage();
            IBswImplementation implementation = package.Elements.AddNewBswImplementation();
            var configuration = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            var other = (EcucModuleConfigurationValues)package.Elements.AddNewEcucModuleConfigurationValues();
            // This configuration is only placed in the inactive list and is given no module
            // description.
            IEcucModuleConfigurationValues inactive = package.Elements.AddNewEcucModuleConfigurationValues();
            configuration.ModuleDescriptionRef.Set(implementation);
            other.ModuleDescriptionRef.Set(implementation);
            IBuildActionManifest shared = package.Elements.AddNewBuildActionManifest();
            IBuildActionManifest own = package.Elements.AddNewBuildActionManifest();
            configuration.BuildActionManifests.Add(shared);
            configuration.BuildActionManifests.Add(own);
            other.BuildActionManifests.Add(shared);
            configuration.InactiveModuleConfigurations.Add(inactive);

            // The implementation and the shared manifest are also used by other, so both are left
            // out; own and inactive serve only this configuration and are listed in that order.
            Assert.Equal(new IBaseElement[] { own, inactive }, configuration.GetDeletionDependencies());
        }

        [Fact]
        public void DeepCopy_CopiesValueLists()
        {
            ARPackage package = TestModel.NewPackage();
            var definition = (EcucModuleDef)package.Elements.AddNewEcucModuleDef();
            definition.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE);
            definition.SupportedConfigVariants.Add(EcucConfigurationVariantEnum.VARIANT_POST_BUILD);

            var copy = (EcucModuleDef)BaseElement.DeepCopy(definition, package, new CopyProtocol());

            // Both enumeration values reach the copy, in the same order as in the source.
            Assert.Equal(new[] { EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE, EcucConfigurationVariantEnum.VARIANT_POST_BUILD }, copy.SupportedConfigVariants);
        }
    }
}
