/*
 * xUnit tests of BSW internal behaviours, each built on a new module description in a new test
 * package by NewBehavior. They check building entities, events and call points, and the default
 * short names. They check that ServiceNeeds holds one object that is replaced when a new one is
 * set. They check the compatibility rules for events of the same and of different kinds, the
 * creatable kinds each list offers and their owners, and that reading XML removes included sets
 * the element does not list.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using Xunit;

    /// <summary>
    /// BSW internal behaviours: entities, events, policies and service dependencies.
    /// </summary>
    public class BswBehaviorTests
    {
        [Fact]
        public void InternalBehavior_BuildsEntitiesEventsAndCheckedPolicies()
        {
            // The module is not needed here, so it is discarded.
            BswInternalBehavior behavior = NewBehavior(out _);
            var entity = (BswSchedulableEntity)behavior.Entitys.AddNewBswSchedulableEntity();
            IBswDirectCallPoint callPoint = entity.CallPoints.AddNewBswDirectCallPoint();
            var timing = (BswTimingEvent)behavior.Events.AddNewBswTimingEvent();
            timing.StartsOnEventRef.Set(entity);
            timing.Period.Set(0.01);
            var triggerImplementation = (BswTriggerDirectImplementation)behavior.TriggerDirectImplementations.AddNew();

            // A value starting with a digit is rejected by TrySet, which returns false; the
            // following Set with "Isr_1" is accepted.
            Assert.False(triggerImplementation.Cat2Isr.TrySet("1abc"));
            triggerImplementation.Cat2Isr.Set("Isr_1");

            Assert.Equal("Isr_1", triggerImplementation.Cat2Isr.Value);
            // Without an explicit short name, each new element gets its class name as its short
            // name.
            Assert.Equal("BswSchedulableEntity", entity.ShortName.Value);
            Assert.Equal("BswTimingEvent", timing.ShortName.Value);
            // The call point belongs to the entity it was added to, not to the behaviour.
            Assert.Same(entity, ((BaseElement)callPoint).Owner);
            Assert.Same(timing, Assert.Single(behavior.Events));
            Assert.Same(entity, timing.StartsOnEventRef.Value);
        }

        [Fact]
        public void ServiceNeeds_SetNewKeepsExactlyOneNeedsObject()
        {
            BswInternalBehavior behavior = NewBehavior(out _);
            var dependency = (BswServiceDependency)behavior.ServiceDependencys.AddNew();

            // Setting a second needs kind replaces the first: the property then holds the new
            // object, and the old one is marked deleted.
            INvBlockNeeds first = dependency.ServiceNeeds.SetNewNvBlockNeeds();
            IDiagnosticEventNeeds second = dependency.ServiceNeeds.SetNewDiagnosticEventNeeds();

            Assert.Same(second, dependency.ServiceNeeds.Value);
            Assert.True(((BaseElement)first).IsDeleted);
        }

        [Fact]
        public void EventIsCompatible_NeedsSameKindSameStartAndSamePeriod()
        {
            BswInternalBehavior behavior = NewBehavior(out _);
            IBswSchedulableEntity entity = behavior.Entitys.AddNewBswSchedulableEntity();
            var first = (BswTimingEvent)behavior.Events.AddNewBswTimingEvent();
            var second = (BswTimingEvent)behavior.Events.AddNewBswTimingEvent();
            var background = (BswBackgroundEvent)behavior.Events.AddNewBswBackgroundEvent();
            // All three events start on the same entity, so only kind and period differ in the
            // checks below.
            foreach (BswEvent bswEvent in new BswEvent[] { first, second, background })
            {
                bswEvent.StartsOnEventRef.Set(entity);
            }

            first.Period.Set(0.01);
            second.Period.Set(0.01);

            // Equal kind, start and period (0.01 and 0.01) are compatible. A timing event is not
            // compatible with a background event. Period 0.02 against 0.01 breaks compatibility,
            // and a different start entity breaks it again even after the period is restored.
            Assert.True(first.IsCompatible(second));
            Assert.False(first.IsCompatible(background));
            second.Period.Set(0.02);
            Assert.False(first.IsCompatible(second));
            second.Period.Set(0.01);
            second.StartsOnEventRef.Set(behavior.Entitys.AddNewBswSchedulableEntity());
            Assert.False(first.IsCompatible(second));
        }

        [Fact]
        public void EventIsCompatible_AppliesSubtypeRules()
        {
            BswInternalBehavior behavior = NewBehavior(out BswModuleDescription module);
            var firstTrigger = (BswExternalTriggerOccurredEvent)behavior.Events.AddNewBswExternalTriggerOccurredEvent();
            var secondTrigger = (BswExternalTriggerOccurredEvent)behavior.Events.AddNewBswExternalTriggerOccurredEvent();
            var firstSwitch = (BswModeSwitchEvent)behavior.Events.AddNewBswModeSwitchEvent();
            var secondSwitch = (BswModeSwitchEvent)behavior.Events.AddNewBswModeSwitchEvent();
            IModeDeclarationGroupPrototype modeGroup = module.RequiredModeGroups.AddNew();
            // Each switch event gets one mode reference to the same mode group, so the two start
            // out compatible.
            firstSwitch.ModeIrefs.AddNew().ContextModeDeclarationGroupRef.Set(modeGroup);
            secondSwitch.ModeIrefs.AddNew().ContextModeDeclarationGroupRef.Set(modeGroup);

            // Two trigger events with no TriggerRef are compatible. Setting the reference on only
            // one makes them incompatible, and setting the same trigger on both restores
            // compatibility.
            Assert.True(firstTrigger.IsCompatible(secondTrigger));
            ITrigger trigger = module.RequiredTriggers.AddNew();
            firstTrigger.TriggerRef.Set(trigger);
            Assert.False(firstTrigger.IsCompatible(secondTrigger));
            secondTrigger.TriggerRef.Set(trigger);
            Assert.True(firstTrigger.IsCompatible(secondTrigger));
            Assert.True(firstSwitch.IsCompatible(secondSwitch));
            // A second, empty mode reference on one switch event makes the two incompatible.
            secondSwitch.ModeIrefs.AddNew();
            Assert.False(firstSwitch.IsCompatible(secondSwitch));
        }

        [Fact]
        public void CreateableTypes_OfferEveryKindWithItsCheck()
        {
            BswInternalBehavior behavior = NewBehavior(out _);
            var entity = (BswModuleEntity)behavior.Entitys.AddNewBswCalledEntity();
            var dependency = (BswServiceDependency)behavior.ServiceDependencys.AddNew();
            List<ICreationDelegate> events = ((ListDescriptor<IBswEvent, BswEvent>)behavior.Events).CreateableTypes.ToList();
            List<ICreationDelegate> entities = ((ListDescriptor<IBswModuleEntity, BswModuleEntity>)behavior.Entitys).CreateableTypes.ToList();
            List<ICreationDelegate> callPoints = ((ListDescriptor<IBswModuleCallPoint, BswModuleCallPoint>)entity.CallPoints).CreateableTypes.ToList();
            List<ICreationDelegate> needs = ((PropertyDescriptor<IServiceNeeds, ServiceNeeds>)dependency.ServiceNeeds).CreateableTypes.ToList();

            // Counting distinct types per list: the behaviour's events offer 12 kinds, its
            // entities 3, an entity's call points 4, and a dependency's service needs 61.
            Assert.Equal(new[] { 12, 3, 4, 61 }, new[] { events, entities, callPoints, needs }.Select(kinds => kinds.Select(kind => kind.Type).Distinct().Count()));
            // Each kind's check passes while the model is intact. The created object has the
            // kind's type and the list's owner as its owner. Each needs kind replaces the
            // dependency's single needs value.
            foreach (ICreationDelegate kind in events.Concat(entities).Concat(callPoints).Concat(needs))
            {
                Assert.True(kind.CheckCreate());
                object created = kind.Create();
                Assert.IsAssignableFrom(kind.Type, created);
                Assert.Same(OwnerOf(kind), ((BaseElement)created).Owner);
                Assert.True(!needs.Contains(kind) || created == dependency.ServiceNeeds.Value);
            }

            // One event was created per event kind, so the list holds exactly 12.
            Assert.Equal(12, behavior.Events.Count);
            ((BaseElement)behavior).Delete();
            // Once the behaviour is deleted, the checks of its event kinds and of the needs kinds
            // of its dependency fail.
            Assert.All(events.Concat(needs), kind => Assert.False(kind.CheckCreate()));

            // Call points belong to the entity, needs to the dependency, and everything else to
            // the behaviour.
            BaseElement OwnerOf(ICreationDelegate kind) => callPoints.Contains(kind) ? entity : needs.Contains(kind) ? dependency : behavior;
        }

        [Fact]
        public void ReadFromXml_DeletesIncludedSetsTheElementLacks()
        {
            BswInternalBehavior behavior = NewBehavior(out _);
            behavior.IncludedDataTypeSets.AddNew();
            behavior.IncludedDataTypeSets.AddNew();
            behavior.IncludedModeDeclarationGroupSets.AddNew();
            behavior.IncludedModeDeclarationGroupSets.AddNew();
            XNamespace ns = "http://autosar.org/schema/r4.0";
            // The element lists two included data type sets and no mode declaration group sets.
            var node = new XElement(ns + "BSW-INTERNAL-BEHAVIOR",
                new XElement(ns + "SHORT-NAME", behavior.ShortName.Value),
                new XElement(ns + "INCLUDED-DATA-TYPE-SETS", new XElement(ns + "INCLUDED-DATA-TYPE-SET"), new XElement(ns + "INCLUDED-DATA-TYPE-SET")));
            uint atElement = 0;

            // After the read, the data type sets count 2 and the mode declaration group sets are
            // removed, because the element has no such entries.
            behavior.ReadFromXml(node, ref atElement, new XmlReadProtocol(null));

            Assert.Equal(2, behavior.IncludedDataTypeSets.Count);
            Assert.Empty(behavior.IncludedModeDeclarationGroupSets);
        }

        private static BswInternalBehavior NewBehavior(out BswModuleDescription module)
        {
            // Each test gets a new package and module, so tests share no model state.
            module = (BswModuleDescription)TestModel.NewPackage().Elements.AddNewBswModuleDescription();
            return (BswInternalBehavior)module.InternalBehaviors.AddNew();
        }
    }
}
