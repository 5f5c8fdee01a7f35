/*
 * Tests for the BSW part of the domain model. Each test builds a fresh package through
 * TestModel.NewPackage and fills it only through the model's own AddNew, Set and SetNew calls. The
 * tests cover default short names and ownership of new children, checked identifier strings, and
 * list reordering with change notifications. They also cover entry compatibility checks that write
 * RawMessage entries into an optional list, the implementation data types reachable from a module
 * or behaviour, configured implementation defaults, and the references held by an SWC-BSW mapping.
 * No test shares state with another, and each asserts only on objects it created itself.
 */
namespace torneTec.SystemDesk.DomainModel.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Core.Enumerations;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using Xunit;

    /// <summary>
    /// BSW module descriptions, their entries, implementations and SWC-BSW mappings.
    /// </summary>
    public class BswModuleTests
    {
        [Fact]
        public void ModuleDescription_ListsAddNewWithDefaultNames()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();

            // The asserts below show that each new child is named after its list's role in
            // singular form: ProvidedModeGroups yields ProvidedModeGroup, InternalBehaviors yields
            // InternalBehavior and RequiredClientServerEntrys yields RequiredClientServerEntry.
            IModeDeclarationGroupPrototype modeGroup = module.ProvidedModeGroups.AddNew();
            IBswInternalBehavior behavior = module.InternalBehaviors.AddNew();
            IBswModuleClientServerEntry entry = module.RequiredClientServerEntrys.AddNew();
            // The three blueprint policy kinds share one list, and each typed AddNew call appends
            // to it, so the order checked below is call order regardless of kind.
            IBlueprintPolicyList list = module.BlueprintPolicys.AddNewBlueprintPolicyList();
            IBlueprintPolicyNotModifiable notModifiable = module.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
            IBlueprintPolicySingle single = module.BlueprintPolicys.AddNewBlueprintPolicySingle();

            Assert.Same(module, Assert.Single(package.Elements));
            Assert.Equal("BswModuleDescription", module.ShortName.Value);
            Assert.Equal("ProvidedModeGroup", modeGroup.ShortName.Value);
            Assert.Equal("InternalBehavior", behavior.ShortName.Value);
            Assert.Equal("RequiredClientServerEntry", entry.ShortName.Value);
            Assert.Equal(new IBlueprintPolicy[] { list, notModifiable, single }, module.BlueprintPolicys.ToArray());
            // Owner is read through IBaseElement, so one check covers a mode group, a behaviour,
            // an entry and a policy, all with the module as parent.
            Assert.All(new object[] { modeGroup, behavior, entry, list }, child => Assert.Same(module, ((IBaseElement)child).Owner));
        }

        [Fact]
        public void ModuleEntry_RoleChecksIdentifierAndSiblingsGetDistinctNames()
        {
            ARPackage package = TestModel.NewPackage();
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            ITrigger first = module.ReleasedTriggers.AddNew();
            ITrigger second = module.ReleasedTriggers.AddNew();

            // A leading digit makes TrySet return false, and a space makes Set throw
            // ArgumentException. Neither attempt stores anything, so Role is still null until the
            // valid value is set.
            Assert.False(entry.Role.TrySet("1abc"));
            Assert.Throws<ArgumentException>(() => entry.Role.Set("a b"));
            Assert.Null(entry.Role.Value);
            entry.Role.Set("Init_1");
            Assert.Equal("Init_1", entry.Role.Value);
            entry.FunctionPrototypeEmitter.Set("BSW_SCHEDULER");
            // A rejected TrySet keeps the earlier value, which the next assert reads back.
            Assert.False(entry.FunctionPrototypeEmitter.TrySet("a b"));
            Assert.Equal("BSW_SCHEDULER", entry.FunctionPrototypeEmitter.Value);
            // Two triggers in the same list do not share the default name, so the second only has
            // to start with ReleasedTrigger and differ from the first.
            Assert.StartsWith("ReleasedTrigger", second.ShortName.Value);
            Assert.NotEqual(first.ShortName.Value, second.ShortName.Value);

            // Removing from the list both drops the trigger and flags the removed object as
            // deleted, which the cast to BaseElement exposes.
            module.ReleasedTriggers.Remove(first);

            Assert.Same(second, Assert.Single(module.ReleasedTriggers));
            Assert.True(((BaseElement)first).IsDeleted);
        }

        [Fact]
        public void ListTryMove_ReordersAndNotifiesBothIndexes()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            ITrigger first = module.ReleasedTriggers.AddNew();
            ITrigger second = module.ReleasedTriggers.AddNew();
            IDataTypeMappingSet firstSet = package.Elements.AddNewDataTypeMappingSet();
            IDataTypeMappingSet secondSet = package.Elements.AddNewDataTypeMappingSet();
            behavior.DataTypeMappingRefs.Add(firstSet);
            behavior.DataTypeMappingRefs.Add(secondSet);
            // One list collects the change events of both lists in the order they are raised.
            var moves = new List<NotifyCollectionChangedEventArgs>();
            ((INotifyCollectionChanged)module.ReleasedTriggers).CollectionChanged += (sender, change) => moves.Add(change);
            ((INotifyCollectionChanged)behavior.DataTypeMappingRefs).CollectionChanged += (sender, change) => moves.Add(change);

            // Trace: moving second from index 1 to 0 raises (new 0, old 1). Moving firstSet to 0,
            // where it already sits, still returns true but raises nothing. Moving it to 1 then
            // raises (new 1, old 0). That is why exactly two events are expected below.
            Assert.True(module.ReleasedTriggers.TryMove(second, 0));
            Assert.True(behavior.DataTypeMappingRefs.TryMove(firstSet, 0));
            Assert.True(behavior.DataTypeMappingRefs.TryMove(firstSet, 1));

            Assert.Equal(new[] { second, first }, module.ReleasedTriggers.ToArray());
            Assert.Equal(new[] { secondSet, firstSet }, behavior.DataTypeMappingRefs.ToArray());
            Assert.Equal(new[] { (0, 1), (1, 0) }, moves.Select(move => (move.NewStartingIndex, move.OldStartingIndex)));
        }

        [Fact]
        public void EntryCheckIsCompatible_ReportsOneLinkedMessagePerDifference()
        {
            ARPackage package = TestModel.NewPackage();
            // The names server and client only mark the sides of the check; both are plain entries
            // in the same package.
            var server = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var client = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            // Ten settings are made on server only, so the default client differs in ten places.
            // The check is expected to return false with ten error messages, each with its own id.
            server.Arguments.AddNew();
            server.ReturnType.SetNew();
            server.BswEntryKind.Set(BswEntryKindEnum.CONCRETE);
            server.CallType.Set(BswCallTypeEnum.REGULAR);
            server.ExecutionContext.Set(BswExecutionContextEnum.TASK);
            server.IsReentrant.Set(true);
            server.IsSynchronous.Set(true);
            server.Role.Set("Init");
            server.ServiceId.Set(7);
            server.SwServiceImplPolicy.Set(SwServiceImplPolicyEnum.STANDARD);
            var messages = new List<RawMessage>();

            Assert.False(server.CheckIsCompatible(client, messages));

            Assert.Equal(new[] { 1000, 1001, 1002, 1003, 1004, 1006, 1007, 1008, 1009, 1010 }, messages.Select(message => message.MessageId));
            Assert.All(messages, message => Assert.Equal(Severity.Error, message.Severity));
            // The first message links four targets, each entry preceded by its package. The third
            // message links just the two entries as Entity links, and its first link carries the
            // server's short name.
            Assert.Equal(new object[] { package, server, package, client }, messages[0].Parameters.Select(parameter => parameter.Target));
            Assert.Equal(new object[] { server, client }, messages[2].Parameters.Select(parameter => parameter.Target));
            Assert.All(messages[2].Parameters, parameter => Assert.Equal(LinkType.Entity, parameter.LinkType));
            Assert.Equal(server.ShortName.Value, messages[2].Parameters[0].Name);
        }

        [Fact]
        public void EntryCheckIsCompatible_WithoutListStopsAtFirstDifferenceAndAcceptsEqualEntries()
        {
            ARPackage package = TestModel.NewPackage();
            var server = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var client = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            var messages = new List<RawMessage>();

            // Two default entries compare equal, so nothing is added to messages.
            Assert.True(server.CheckIsCompatible(client, messages));
            // A null message list is allowed; the result is still returned, just without messages.
            Assert.True(server.CheckIsCompatible(server, null));
            server.Arguments.AddNew().Direction.Set(ArgumentDirectionEnum.IN);
            client.Arguments.AddNew().Direction.Set(ArgumentDirectionEnum.OUT);
            // A single argument with a different direction is enough to make the entries
            // incompatible; setting the client's argument to IN makes them compatible again.
            Assert.False(server.CheckIsCompatible(client, null));
            client.Arguments.Single().Direction.Set(ArgumentDirectionEnum.IN);
            Assert.True(server.CheckIsCompatible(client, null));
            // ServiceId is set on the client only, so it now differs from the server's unset
            // value.
            client.ServiceId.Set(3);
            Assert.False(server.CheckIsCompatible(client, null));
            // Only the first call received the list, and it found no difference, so the list stays
            // empty.
            Assert.Empty(messages);
        }

        [Fact]
        public void ClientServerEntry_FallsBackToEncapsulatedEntryAndReportsFlagDifferences()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            // The flags live on the shared encapsulated entry; both client-server entries leave
            // their own flags unset.
            entry.IsReentrant.Set(true);
            entry.IsSynchronous.Set(false);
            var server = (BswModuleClientServerEntry)module.ProvidedClientServerEntrys.AddNew();
            var client = (BswModuleClientServerEntry)module.RequiredClientServerEntrys.AddNew();
            server.EncapsulatedEntryRef.Set(entry);
            client.EncapsulatedEntryRef.Set(entry);
            var messages = new List<RawMessage>();

            // With no own flag set, GetIsReentrant and GetIsSynchronous return the encapsulated
            // entry's values, true and false. Both sides resolve to the same values, so the check
            // passes without messages.
            Assert.True(server.GetIsReentrant());
            Assert.False(server.GetIsSynchronous());
            Assert.True(server.CheckIsCompatible(client, messages));
            // The client's own flags take the opposite values, so both flags now differ from the
            // server's inherited ones.
            client.IsReentrant.Set(false);
            client.IsSynchronous.Set(true);
            Assert.False(server.CheckIsCompatible(client, null));
            // The call with null adds nothing; this call adds one message per differing flag. The
            // ids arrive as 1012 before 1011, and the first message links server, then client.
            Assert.False(server.CheckIsCompatible(client, messages));
            Assert.Equal(new[] { 1012, 1011 }, messages.Select(message => message.MessageId));
            Assert.Equal(new object[] { server, client }, messages[0].Parameters.Select(parameter => parameter.Target));
            // Entries with neither own flags nor an encapsulated entry are still compatible with
            // each other.
            var plain = (BswModuleClientServerEntry)module.ProvidedClientServerEntrys.AddNew();
            Assert.True(plain.CheckIsCompatible(module.RequiredClientServerEntrys.AddNew(), null));
        }

        [Fact]
        public void GatherUsedIdts_CollectsTypesOfMemoriesDataModeGroupsAndEntryArguments()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            IImplementationDataType memoryType = package.Elements.AddNewImplementationDataType();
            IImplementationDataType dataType = package.Elements.AddNewImplementationDataType();
            IImplementationDataType modeType = package.Elements.AddNewImplementationDataType();
            IImplementationDataType argumentType = package.Elements.AddNewImplementationDataType();
            package.Elements.AddNewImplementationDataType();
            IApplicationPrimitiveDataType applicationType = package.Elements.AddNewApplicationPrimitiveDataType();
            IModeDeclarationGroup modeGroup = package.Elements.AddNewModeDeclarationGroup();
            IDataTypeMappingSet mappings = package.Elements.AddNewDataTypeMappingSet();
            // The mapping set ties applicationType to dataType and modeGroup to modeType. Neither
            // dataType nor modeType is used directly, only through these maps.
            IDataTypeMap dataMap = mappings.DataTypeMaps.AddNew();
            dataMap.ApplicationDataTypeRef.Set(applicationType);
            dataMap.ImplementationDataTypeRef.Set(dataType);
            IModeRequestTypeMap modeMap = mappings.ModeRequestTypeMaps.AddNew();
            modeMap.ModeGroupRef.Set(modeGroup);
            modeMap.ImplementationDataTypeRef.Set(modeType);
            // The behaviour references the mapping set, so usages by application type or mode
            // group resolve through it.
            behavior.DataTypeMappingRefs.Add(mappings);
            behavior.ArTypedPerInstanceMemorys.AddNew().TypeTref.Set(memoryType);
            // A per-instance parameter typed by the application type contributes dataType through
            // the data map; RequiredDatas below uses the same application type.
            behavior.PerInstanceParameters.AddNew().TypeTref.Set(applicationType);
            module.RequiredDatas.AddNew().TypeTref.Set(applicationType);
            // The provided mode group sits on the module, not the behaviour, so modeType, reached
            // through the mode request map, enters only the module set.
            module.ProvidedModeGroups.AddNew().TypeTref.Set(modeGroup);
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            IImplementationDataType elementType = package.Elements.AddNewImplementationDataType();
            // argumentType has a sub-element typed by elementType, so collecting argumentType also
            // pulls in elementType one level down.
            argumentType.SubElements.AddNew().SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew().ImplementationDataTypeRef.Set(elementType);
            entry.Arguments.AddNew().SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew().ImplementationDataTypeRef.Set(argumentType);
            // The entry reaches the module only through ImplementedEntrys, and that is how its
            // argument types enter the module set.
            module.ImplementedEntrys.AddNew().BswModuleEntryRef.Set(entry);
            var behaviorSet = new HashSet<IAbstractImplementationDataType>();
            var moduleSet = new HashSet<IAbstractImplementationDataType>();

            behavior.GatherUsedIdts(behaviorSet);
            module.GatherUsedIdts(moduleSet);

            // The behaviour yields memoryType directly and dataType through the mapping. The
            // module set contains these plus modeType, argumentType and elementType, while the
            // unreferenced type stays out.
            Assert.Equal(new HashSet<IAbstractImplementationDataType> { memoryType, dataType }, behaviorSet);
            Assert.Equal(new HashSet<IAbstractImplementationDataType> { memoryType, dataType, modeType, argumentType, elementType }, moduleSet);
        }

        [Fact]
        public void GatherUsedIdts_ExpandsEntryTypesWithoutBehaviorAndAfterPerInstanceMemory()
        {
            ARPackage package = TestModel.NewPackage();
            IImplementationDataType memoryType = package.Elements.AddNewImplementationDataType();
            IImplementationDataType elementType = package.Elements.AddNewImplementationDataType();
            memoryType.SubElements.AddNew().SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew().ImplementationDataTypeRef.Set(elementType);
            // For now the only path to memoryType is an entry argument, because no behaviour
            // exists yet.
            var entry = (BswModuleEntry)package.Elements.AddNewBswModuleEntry();
            entry.Arguments.AddNew().SwDataDefProps.SetNew().SwDataDefPropsVariants.AddNew().ImplementationDataTypeRef.Set(memoryType);
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            module.ImplementedEntrys.AddNew().BswModuleEntryRef.Set(entry);
            var withoutBehavior = new HashSet<IAbstractImplementationDataType>();
            var withMemory = new HashSet<IAbstractImplementationDataType>();

            // The first run has no behaviour, yet it gathers both the argument type and its
            // sub-element. The second run comes after a per-instance memory of the same type is
            // added, and elementType is still present, so the sub-element is not skipped when
            // memoryType is also reached through the memory.
            module.GatherUsedIdts(withoutBehavior);
            ((BswInternalBehavior)module.InternalBehaviors.AddNew()).ArTypedPerInstanceMemorys.AddNew().TypeTref.Set(memoryType);
            module.GatherUsedIdts(withMemory);

            Assert.Equal(new HashSet<IAbstractImplementationDataType> { memoryType, elementType }, withoutBehavior);
            Assert.Equal(withoutBehavior, withMemory);
        }

        [Fact]
        public void Implementation_ConfigureSetsDefaultsAndStringsAreChecked()
        {
            ARPackage package = TestModel.NewPackage();
            var implementation = (BswImplementation)package.Elements.AddNewBswImplementation(configure: true);

            Assert.Equal(ProgramminglanguageEnum.C, implementation.ProgrammingLanguage.Value);
            Assert.Equal("1.0.0.0", implementation.SwVersion.Value);
            Assert.NotNull(implementation.ResourceConsumption.Value);
            // ArReleaseVersion refuses a two-part version and accepts three parts with a suffix.
            // VendorApiInfix refuses a leading digit and accepts letters, digits and underscores.
            Assert.False(implementation.ArReleaseVersion.TrySet("4.3"));
            implementation.ArReleaseVersion.Set("4.3.1_rev2");
            Assert.Equal("4.3.1_rev2", implementation.ArReleaseVersion.Value);
            Assert.False(implementation.VendorApiInfix.TrySet("1abc"));
            implementation.VendorApiInfix.Set("Vendor_1");
            Assert.Equal("Vendor_1", implementation.VendorApiInfix.Value);
        }

        [Fact]
        public void SwcBswMapping_HoldsRunnableModeGroupAndTriggerMappings()
        {
            ARPackage package = TestModel.NewPackage();
            var module = (BswModuleDescription)package.Elements.AddNewBswModuleDescription();
            var behavior = (BswInternalBehavior)module.InternalBehaviors.AddNew();
            IBswSchedulableEntity entity = behavior.Entitys.AddNewBswSchedulableEntity();
            IModeDeclarationGroupPrototype modeGroup = module.ProvidedModeGroups.AddNew();
            ITrigger trigger = module.ReleasedTriggers.AddNew();
            var mapping = (SwcBswMapping)package.Elements.AddNewSwcBswMapping();

            // Only the mapping-to-behaviour reference is set here, yet behavior.SwcBswMappings
            // lists the mapping at the end, so the model keeps the reverse side itself.
            mapping.BswBehaviorRef.Set(behavior);
            mapping.RunnableMappings.AddNew().BswEntityRef.Set(entity);
            ISwcBswSynchronizedModeGroupPrototype synchronizedModeGroup = mapping.SynchronizedModeGroups.AddNew();
            synchronizedModeGroup.BswModeGroupRef.Set(modeGroup);
            // SetNew creates an empty instance reference, which is enough for the non-null check.
            synchronizedModeGroup.SwcModeGroupIref.SetNew();
            var synchronizedTrigger = (SwcBswSynchronizedTrigger)mapping.SynchronizedTriggers.AddNew();
            synchronizedTrigger.BswTriggerRef.Set(trigger);

            Assert.Same(behavior, mapping.BswBehaviorRef.Value);
            Assert.Same(entity, Assert.Single(mapping.RunnableMappings).BswEntityRef.Value);
            Assert.Same(modeGroup, Assert.Single(mapping.SynchronizedModeGroups).BswModeGroupRef.Value);
            Assert.NotNull(synchronizedModeGroup.SwcModeGroupIref.Value);
            Assert.Same(synchronizedTrigger, Assert.Single(mapping.SynchronizedTriggers));
            Assert.Same(trigger, synchronizedTrigger.BswTriggerRef.Value);
            Assert.Same(mapping, Assert.Single(behavior.SwcBswMappings));
        }
    }
}
