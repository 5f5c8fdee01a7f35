    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior {

        /// <summary>
        /// BswInternalBehavior - &lt;p&gt;Top level container of a BswInternalBehavior, determines functionality of a BSW module.&lt;/p&gt;
        /// </summary>
        public partial class BswInternalBehavior : InternalBehavior, 
        	IBswInternalBehavior
        {
            protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item) {
                base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
        		if (action == NotifyCollectionChangedAction.Reset) {
                    #region generated code for AUTOSAR project file structure generation
                    if (ReferenceEquals(descriptor, ArTypedPerInstanceMemorys) == true ||
    				ReferenceEquals(descriptor, BswPerInstanceMemoryPolicys) == true ||
    				ReferenceEquals(descriptor, ClientPolicys) == true ||
    				ReferenceEquals(descriptor, ExclusiveAreaPolicys) == true ||
    				ReferenceEquals(descriptor, IncludedDataTypeSets) == true ||
    				ReferenceEquals(descriptor, IncludedModeDeclarationGroupSets) == true ||
    				ReferenceEquals(descriptor, InternalTriggeringPointPolicys) == true ||
    				ReferenceEquals(descriptor, ParameterPolicys) == true ||
    				ReferenceEquals(descriptor, ReleasedTriggerPolicys) == true ||
    				ReferenceEquals(descriptor, SendPolicys) == true ||
    				ReferenceEquals(descriptor, VariationPointProxys) == true ||
    				ReferenceEquals(descriptor, InternalTriggeringPoints) == true ||
    				ReferenceEquals(descriptor, Entitys) == true ||
    				ReferenceEquals(descriptor, Events) == true ||
    				ReferenceEquals(descriptor, TriggerDirectImplementations) == true ||
    				ReferenceEquals(descriptor, ModeSenderPolicys) == true ||
    				ReferenceEquals(descriptor, ModeReceiverPolicys) == true ||
    				ReferenceEquals(descriptor, ServiceDependencys) == true ||
    				ReferenceEquals(descriptor, PerInstanceParameters) == true ||
    				ReferenceEquals(descriptor, SchedulerNamePrefixs) == true ||
    				ReferenceEquals(descriptor, ReceptionPolicys) == true ||
    				ReferenceEquals(descriptor, DistinguishedPartitions) == true) {
    					InternalFireStructureChangedToAutosarProjectFiles();
    				}
                    #endregion generated code for AUTOSAR project file structure generation
                }
        	}
            protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
            {
                splitKeyList.Add(ShortName);
            }
            public static String ParseSplitKey(ARObject owner, XElement node)
            {
                return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            }
            public override String SplitKey()
            {
                return ShortName.Value;
            }
            #region properties implementing nested class IEntitysDescriptor
            /// <summary>Describes the collection of object type IBswModuleEntity and implements the editing interface functions (like Add, Remove, Move etc.).</summary>
            [DataContract]
            [GeneratedCode("AR", "")]
            internal class EntitysDescriptor : ListDescriptor<IBswModuleEntity, BswModuleEntity>, BswInternalBehaviorDescriptors.IEntitysDescriptor {
                /// <inheritdoc/>
                [GeneratedCode("AR", "")]
                public override IEnumerable<ICreationDelegate> CreateableTypes {
                    get {
                        yield return new CreationDelegate(typeof(IBswCalledEntity), () => AddNewBswCalledEntity(), CheckAddNewBswCalledEntity);
                        yield return new CreationDelegate(typeof(IBswInterruptEntity), () => AddNewBswInterruptEntity(), CheckAddNewBswInterruptEntity);
                        yield return new CreationDelegate(typeof(IBswSchedulableEntity), () => AddNewBswSchedulableEntity(), CheckAddNewBswSchedulableEntity);
                    }
                }
                /// <summary>Creates a new object of type BswCalledEntity and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswCalledEntity AddNewBswCalledEntity(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswCalledEntity(out IBswCalledEntity value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswCalledEntity and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswCalledEntity(out IBswCalledEntity value, Boolean configure = false) {
                    return TryAddNewGeneric<BswCalledEntity, IBswCalledEntity>(() => new BswCalledEntity(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswCalledEntity can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswCalledEntity() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswInterruptEntity and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswInterruptEntity AddNewBswInterruptEntity(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswInterruptEntity(out IBswInterruptEntity value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswInterruptEntity and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswInterruptEntity(out IBswInterruptEntity value, Boolean configure = false) {
                    return TryAddNewGeneric<BswInterruptEntity, IBswInterruptEntity>(() => new BswInterruptEntity(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswInterruptEntity can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswInterruptEntity() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswSchedulableEntity and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswSchedulableEntity AddNewBswSchedulableEntity(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswSchedulableEntity(out IBswSchedulableEntity value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswSchedulableEntity and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswSchedulableEntity(out IBswSchedulableEntity value, Boolean configure = false) {
                    return TryAddNewGeneric<BswSchedulableEntity, IBswSchedulableEntity>(() => new BswSchedulableEntity(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswSchedulableEntity can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswSchedulableEntity() {
                    return CheckAddNewGeneric(null);
                }
            }
            #endregion properties implementing nested class IEntitysDescriptor
            #region properties implementing nested class IEventsDescriptor
            /// <summary>Describes the collection of object type IBswEvent and implements the editing interface functions (like Add, Remove, Move etc.).</summary>
            [DataContract]
            [GeneratedCode("AR", "")]
            internal partial class EventsDescriptor : ListDescriptor<IBswEvent, BswEvent>, BswInternalBehaviorDescriptors.IEventsDescriptor {
                /// <inheritdoc/>
                [GeneratedCode("AR", "")]
                public override IEnumerable<ICreationDelegate> CreateableTypes {
                    get {
                        foreach (ICreationDelegate creationDelegate in GetEnumerator()) {
                            yield return creationDelegate;
                        }
                    }
                }
                /// <summary>Creates a new object of type BswAsynchronousServerCallReturnsEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswAsynchronousServerCallReturnsEvent AddNewBswAsynchronousServerCallReturnsEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswAsynchronousServerCallReturnsEvent(out IBswAsynchronousServerCallReturnsEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswAsynchronousServerCallReturnsEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswAsynchronousServerCallReturnsEvent(out IBswAsynchronousServerCallReturnsEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswAsynchronousServerCallReturnsEvent, IBswAsynchronousServerCallReturnsEvent>(() => new BswAsynchronousServerCallReturnsEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswAsynchronousServerCallReturnsEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswAsynchronousServerCallReturnsEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswBackgroundEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswBackgroundEvent AddNewBswBackgroundEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswBackgroundEvent(out IBswBackgroundEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswBackgroundEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswBackgroundEvent(out IBswBackgroundEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswBackgroundEvent, IBswBackgroundEvent>(() => new BswBackgroundEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswBackgroundEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswBackgroundEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswDataReceivedEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswDataReceivedEvent AddNewBswDataReceivedEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswDataReceivedEvent(out IBswDataReceivedEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswDataReceivedEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswDataReceivedEvent(out IBswDataReceivedEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswDataReceivedEvent, IBswDataReceivedEvent>(() => new BswDataReceivedEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswDataReceivedEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswDataReceivedEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswExternalTriggerOccurredEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswExternalTriggerOccurredEvent AddNewBswExternalTriggerOccurredEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswExternalTriggerOccurredEvent(out IBswExternalTriggerOccurredEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswExternalTriggerOccurredEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswExternalTriggerOccurredEvent(out IBswExternalTriggerOccurredEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswExternalTriggerOccurredEvent, IBswExternalTriggerOccurredEvent>(() => new BswExternalTriggerOccurredEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswExternalTriggerOccurredEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswExternalTriggerOccurredEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswInternalTriggerOccurredEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswInternalTriggerOccurredEvent AddNewBswInternalTriggerOccurredEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswInternalTriggerOccurredEvent(out IBswInternalTriggerOccurredEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswInternalTriggerOccurredEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswInternalTriggerOccurredEvent(out IBswInternalTriggerOccurredEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswInternalTriggerOccurredEvent, IBswInternalTriggerOccurredEvent>(() => new BswInternalTriggerOccurredEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswInternalTriggerOccurredEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswInternalTriggerOccurredEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswInterruptEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswInterruptEvent AddNewBswInterruptEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswInterruptEvent(out IBswInterruptEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswInterruptEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswInterruptEvent(out IBswInterruptEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswInterruptEvent, IBswInterruptEvent>(() => new BswInterruptEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswInterruptEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswInterruptEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswModeManagerErrorEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswModeManagerErrorEvent AddNewBswModeManagerErrorEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswModeManagerErrorEvent(out IBswModeManagerErrorEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswModeManagerErrorEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswModeManagerErrorEvent(out IBswModeManagerErrorEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswModeManagerErrorEvent, IBswModeManagerErrorEvent>(() => new BswModeManagerErrorEvent(Owner), null, out value, configure);
                }

                /// <summary>Checks whether a new object of type BswModeManagerErrorEvent can be added to this collection.</summary>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult CheckAddNewBswModeManagerErrorEvent() {
                    return CheckAddNewGeneric(null);
                }

                /// <summary>Creates a new object of type BswModeSwitchEvent and adds to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <returns>The created object</returns>
                /// <exception cref="InvalidOperationException">Element could not be created due to a created element violating consistency rules/constraints</exception>
                [GeneratedCode("AR", "")]
                public IBswModeSwitchEvent AddNewBswModeSwitchEvent(Boolean configure = false) {
                    BaseElement.EvaluateResultForException(TryAddNewBswModeSwitchEvent(out IBswModeSwitchEvent value, configure));
                    return value;
                }

                /// <summary>Attempts to create a new object of type BswModeSwitchEvent and add to the collection.</summary>
                /// <param name="configure">Applies default configuration if true. Default value is false.</param>
                /// <param name="value">The created element</param>
                /// <returns>The result of the check as a <see cref="ElementCheckResult"/> object</returns>
                [GeneratedCode("AR", "")]
                public ElementCheckResult TryAddNewBswModeSwitchEvent(out IBswModeSwitchEvent value, Boolean configure = false) {
                    return TryAddNewGeneric<BswModeSwitchEvent, IBswModeSwitchEvent>(() => new BswModeSwitchEvent(Owner), null, out value, configure);
                }
            }
            #endregion properties implementing nested class IEventsDescriptor
        }
    }
