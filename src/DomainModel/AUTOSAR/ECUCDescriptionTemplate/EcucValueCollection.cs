using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{ 
    #region Classes
    /// <summary>
    /// This element describes the definition and values of the ECUC module configurations. An
    /// ECUC module configuration can be mandated by a particular BSW module configuration that is 
    /// referenced from the ECUC Description document. It may also define a choice out of several
    /// possible BSW modules providing equal implementation functionality (for example, a specific
    /// communication functionality).
    /// </summary>
    [ContextID(Context.SoftwareModels, 1000, 185)]
    [DataContract(IsReference = true)]
    public class EcucValueCollection : ARElement, IEcucValueCollection, ISupportsDependencyDeletion, IBuildActionManifestUser
    {     
        #region Fields
        
        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingDeleteInvalidMappings;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingDeleteUnusedTasks;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingCheckForModelingErrors;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingAllowInitFunctions;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingCombineTasks;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingAllowCombinationOfRteAndBswEventTasks;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingOptimizeOrderOfEvents;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingUseRateMonotonicScheduling;

        [TransientField]
        private CalculatedPropertyDescriptor<bool> eventMappingOptimizeMappingOfServerRunnables;

        [TransientField]
        private CalculatedPropertyDescriptor<int> eventMappingDefaultPriorityDescriptor;

        [TransientField]
        private CalculatedPropertyDescriptor<int> eventMappingPriorityIncrementDescriptor;

        [TransientField]
        private CalculatedListDescriptor<IBuildActionManifest> buildActionManifestsDescriptor;
        #endregion

        #region Dependencies
        public IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (var ecucModuleConfigurationValuesRefConditional in EcucValues)
            {
                yield return ecucModuleConfigurationValuesRefConditional;
                if (ecucModuleConfigurationValuesRefConditional.EcucModuleConfigurationValuesRef.Value != null)
                    yield return ecucModuleConfigurationValuesRefConditional.EcucModuleConfigurationValuesRef.Value;
            }
        }
        #endregion

        #region Descriptors

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingDeleteInvalidMappings'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingDeleteInvalidMappings
        {
            get
            {
                eventMappingDeleteInvalidMappings = eventMappingDeleteInvalidMappings ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingDeleteInvalidMappings.IsInitialized)
                {
                    eventMappingDeleteInvalidMappings.
                        Initialize(this, EventMappingDeleteInvalidMappingsStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingDeleteInvalidMappings");
                        return returnValue == true; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingDeleteInvalidMappings", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingDeleteInvalidMappings"); });
                }
                return eventMappingDeleteInvalidMappings;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingDeleteInvalidMappingsStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingDeleteInvalidMappings ?? 
                       (EcucValueCollectionStatic.EventMappingDeleteInvalidMappings = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingDeleteInvalidMappings"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingDeleteUnusedTasks'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingDeleteUnusedTasks
        {
            get
            {
                eventMappingDeleteUnusedTasks = eventMappingDeleteUnusedTasks ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingDeleteUnusedTasks.IsInitialized)
                {
                    eventMappingDeleteUnusedTasks.
                        Initialize(this, EventMappingDeleteUnusedTasksStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingDeleteUnusedTasks");
                        return returnValue == true; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingDeleteUnusedTasks", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingDeleteUnusedTasks"); });
                }
                return eventMappingDeleteUnusedTasks;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingDeleteUnusedTasksStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingDeleteUnusedTasks ?? 
                       (EcucValueCollectionStatic.EventMappingDeleteUnusedTasks = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingDeleteUnusedTasks"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingCheckForModelingErrors'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingCheckForModelingErrors
        {
            get
            {
                eventMappingCheckForModelingErrors = eventMappingCheckForModelingErrors ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingCheckForModelingErrors.IsInitialized)
                {
                    eventMappingCheckForModelingErrors.
                        Initialize(this, EventMappingCheckForModelingErrorsStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingCheckForModelingErrors");
                        return returnValue != false; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingCheckForModelingErrors", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingCheckForModelingErrors"); });
                }
                return eventMappingCheckForModelingErrors;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingCheckForModelingErrorsStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingCheckForModelingErrors ?? 
                       (EcucValueCollectionStatic.EventMappingCheckForModelingErrors = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingCheckForModelingErrors"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingAllowInitFunctions'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingAllowInitFunctions
        {
            get
            {
                eventMappingAllowInitFunctions = eventMappingAllowInitFunctions ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingAllowInitFunctions.IsInitialized)
                {
                    eventMappingAllowInitFunctions.
                        Initialize(this, EventMappingAllowInitFunctionsStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingAllowInitFunctions");
                        return returnValue == true; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingAllowInitFunctions", value); 
                         },
                         false, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingAllowInitFunctions"); });
                }
                return eventMappingAllowInitFunctions;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingAllowInitFunctionsStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingAllowInitFunctions ?? 
                       (EcucValueCollectionStatic.EventMappingAllowInitFunctions = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingAllowInitFunctions"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingCombineTasks'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingCombineTasks
        {
            get
            {
                eventMappingCombineTasks = eventMappingCombineTasks ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingCombineTasks.IsInitialized)
                {
                    eventMappingCombineTasks.
                        Initialize(this, EventMappingCombineTasksStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingCombineTasks");
                        return returnValue != false; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingCombineTasks", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingCombineTasks"); });
                }
                return eventMappingCombineTasks;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingCombineTasksStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingCombineTasks ?? 
                       (EcucValueCollectionStatic.EventMappingCombineTasks = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingCombineTasks"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingAllowCombinationOfRteAndBswEventTasks'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingAllowCombinationOfRteAndBswEventTasks
        {
            get
            {
                eventMappingAllowCombinationOfRteAndBswEventTasks = eventMappingAllowCombinationOfRteAndBswEventTasks ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingAllowCombinationOfRteAndBswEventTasks.IsInitialized)
                {
                    eventMappingAllowCombinationOfRteAndBswEventTasks.
                        Initialize(this, EventMappingAllowCombinationOfRteAndBswEventTasksStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingAllowCombinationOfRteAndBswEventTasks");
                        return returnValue == true; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingAllowCombinationOfRteAndBswEventTasks", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingAllowCombinationOfRteAndBswEventTasks"); });
                }
                return eventMappingAllowCombinationOfRteAndBswEventTasks;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingAllowCombinationOfRteAndBswEventTasksStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingAllowCombinationOfRteAndBswEventTasks ?? 
                       (EcucValueCollectionStatic.EventMappingAllowCombinationOfRteAndBswEventTasks = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingAllowCombinationOfRteAndBswEventTasks"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingOptimizeOrderOfEvents'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingOptimizeOrderOfEvents
        {
            get
            {
                eventMappingOptimizeOrderOfEvents = eventMappingOptimizeOrderOfEvents ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingOptimizeOrderOfEvents.IsInitialized)
                {
                    eventMappingOptimizeOrderOfEvents.
                        Initialize(this, EventMappingOptimizeOrderOfEventsStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingOptimizeOrderOfEvents");
                        return returnValue != false; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingOptimizeOrderOfEvents", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingOptimizeOrderOfEvents"); });
                }
                return eventMappingOptimizeOrderOfEvents;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingOptimizeOrderOfEventsStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingOptimizeOrderOfEvents ?? 
                       (EcucValueCollectionStatic.EventMappingOptimizeOrderOfEvents = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingOptimizeOrderOfEvents"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingUseRateMonotonicScheduling'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingUseRateMonotonicScheduling
        {
            get
            {
                eventMappingUseRateMonotonicScheduling = eventMappingUseRateMonotonicScheduling ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingUseRateMonotonicScheduling.IsInitialized)
                {
                    eventMappingUseRateMonotonicScheduling.
                        Initialize(this, EventMappingUseRateMonotonicSchedulingStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingUseRateMonotonicScheduling");
                        return returnValue != false; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingUseRateMonotonicScheduling", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingUseRateMonotonicScheduling"); });
                }
                return eventMappingUseRateMonotonicScheduling;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingUseRateMonotonicSchedulingStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingUseRateMonotonicScheduling ?? 
                       (EcucValueCollectionStatic.EventMappingUseRateMonotonicScheduling = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingUseRateMonotonicScheduling"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingOptimizeMappingOfServerRunnables'.</summary>
        public IPrimitiveDescriptor<bool> EventMappingOptimizeMappingOfServerRunnables
        {
            get
            {
                eventMappingOptimizeMappingOfServerRunnables = eventMappingOptimizeMappingOfServerRunnables ?? new CalculatedPropertyDescriptor<bool>();
                if (!eventMappingOptimizeMappingOfServerRunnables.IsInitialized)
                {
                    eventMappingOptimizeMappingOfServerRunnables.
                        Initialize(this, EventMappingOptimizeMappingOfServerRunnablesStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataBoolValue(this, "EventMappingOptimizeMappingOfServerRunnables");
                        return returnValue != false; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingOptimizeMappingOfServerRunnables", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingOptimizeMappingOfServerRunnables"); });
                }
                return eventMappingOptimizeMappingOfServerRunnables;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingOptimizeMappingOfServerRunnablesStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingOptimizeMappingOfServerRunnables ?? 
                       (EcucValueCollectionStatic.EventMappingOptimizeMappingOfServerRunnables = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingOptimizeMappingOfServerRunnables"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingDefaultPriority'.</summary>
        public IPrimitiveDescriptor<int> EventMappingDefaultPriority
        {
            get
            {
                eventMappingDefaultPriorityDescriptor = eventMappingDefaultPriorityDescriptor ?? new CalculatedPropertyDescriptor<int >();
                if (!eventMappingDefaultPriorityDescriptor.IsInitialized)
                {
                    eventMappingDefaultPriorityDescriptor.
                        Initialize(this, EventMappingDefaultPriorityStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataIntValue(this, "EventMappingDefaultPriority");
                        return returnValue ?? 10; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingDefaultPriority", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingDefaultPriority"); });
                }
                return eventMappingDefaultPriorityDescriptor;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingDefaultPriorityStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingDefaultPriority ?? 
                       (EcucValueCollectionStatic.EventMappingDefaultPriority = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingDefaultPriority"));
            }
        }

        /// <summary>An IPrimitiveDescriptor describing the property 'EventMappingPriorityIncrement'.</summary>
        public IPrimitiveDescriptor<int> EventMappingPriorityIncrement
        {
            get
            {
                eventMappingPriorityIncrementDescriptor = eventMappingPriorityIncrementDescriptor ?? new CalculatedPropertyDescriptor<int >();
                if (!eventMappingPriorityIncrementDescriptor.IsInitialized)
                {
                    eventMappingPriorityIncrementDescriptor.
                        Initialize(this, EventMappingPriorityIncrementStatic, 
                        () =>
                        {
                        var returnValue = DescriptorHelper.GetAdminDataIntValue(this, "EventMappingPriorityIncrement");
                        return returnValue ?? 5; 
                         }, 
                         (value) => 
                         { 
                             DescriptorHelper.SetAdminDataValue(this, "EventMappingPriorityIncrement", value); 
                         },
                         true, null, null,
                         () => { return DescriptorHelper.AdminDataValueNotificationDescriptors(this, "EventMappingPriorityIncrement"); });
                }
                return eventMappingPriorityIncrementDescriptor;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyPropertyDescriptorStatic EventMappingPriorityIncrementStatic
        {
            get
            {
                return EcucValueCollectionStatic.EventMappingPriorityIncrement ?? 
                       (EcucValueCollectionStatic.EventMappingPriorityIncrement = 
                       new ReadOnlyPropertyDescriptorStatic("EventMappingPriorityIncrement"));
            }
        }

        /// <summary>Gets IPrimitiveListDescriptor describing the property 'BuildActionManifests'.</summary>
        public IPrimitiveListDescriptor<IBuildActionManifest> BuildActionManifests
        {
            get
            {
                buildActionManifestsDescriptor = buildActionManifestsDescriptor ?? new CalculatedListDescriptor<IBuildActionManifest>();
                if (!buildActionManifestsDescriptor.IsInitialized)
                {
                    buildActionManifestsDescriptor.Initialize(
                        owner: this,
                        readOnlyPropertyDescriptorStatic: BuildActionManifestsStatic,
                        getter: () => { return BuildActionManifestUserForAdminData.ListGetter(this); },
                        add: delegate (IBuildActionManifest item) {BuildActionManifestUserForAdminData.Add(this, item);},
                        remove: delegate (IBuildActionManifest item) {return BuildActionManifestUserForAdminData.Remove(this, item);},
                        isCreatable: false);
                }
                return buildActionManifestsDescriptor;
            }
        }

        /// <summary>Gets the read-only static descriptor of this property.</summary>
        public static IReadOnlyListDescriptorStatic BuildActionManifestsStatic
        {
            get
            {
                return EcucValueCollectionStatic.BuildActionManifests ??
                       (EcucValueCollectionStatic.BuildActionManifests = new ReadOnlyListDescriptorStatic("BuildActionManifests"));
            }
        }
        
        #endregion

        #region Additional Methods
        
        public IModuleConfigurationCollection GetModuleConfigurationCollection()
        {
            return RootAutosar as IModuleConfigurationCollection;
        }
        #endregion
   
        #region Constructors

        /// <summary>constructor with owner, which sets name to default name</summary>
        [GeneratedCode("AR", "")]
        public EcucValueCollection(BaseElement owner) :
			this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary> for defaultname </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "EcucValueCollection"; }
        }

		/// <summary>base constructor with name and owner</summary>
        [GeneratedCode("AR", "")]
        public EcucValueCollection(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>base constructor for derived class. Use this constructor from explicit or implicit derived constructors to
        /// ensure that the child class is initialized with copy data by the base class.</summary>
        [GeneratedCode("AR", "")]
        protected EcucValueCollection(EcucValueCollection source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>Gets IARPropertyDescriptor describing the property 'EcuExtractRef'.</summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ISystem> EcuExtractRef
        {
            get
            {
                ecuExtractRefDescriptor = ecuExtractRefDescriptor ?? new ARPropertyDescriptor<ISystem>();
                if (!ecuExtractRefDescriptor.IsInitialized)
                {
                    ecuExtractRefDescriptor.Initialize(owner: this, readOnlyPropertyDescriptorStatic: EcuExtractRefStatic);
                }
                return ecuExtractRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order=int.MaxValue-3)]
        private ARPropertyDescriptor<ISystem> ecuExtractRefDescriptor;

        /// <summary>Gets the static descriptor of this property.</summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EcuExtractRefStatic
        {
            get { return EcucValueCollectionStatic.EcuExtractRef ?? (EcucValueCollectionStatic.EcuExtractRef = new PropertyDescriptorStatic("EcuExtractRef")); }
        }

        /// <summary>Gets IListDescriptor describing the property 'EcucValues'.</summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional> EcucValues
        {
            get
            {
                ecucValuesDescriptor = ecucValuesDescriptor ?? new CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional>();
                if (!ecucValuesDescriptor.IsInitialized)
                {
                    ecucValuesDescriptor.Initialize(owner: this, readOnlyPropertyDescriptorStatic: EcucValuesStatic, createNew: () => { return new EcucModuleConfigurationValuesRefConditional(this); });
                }
                return ecucValuesDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IEcucModuleConfigurationValuesRefConditional, EcucModuleConfigurationValuesRefConditional> ecucValuesDescriptor;

        /// <summary>Gets the static descriptor of this property.</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EcucValuesStatic
        {
            get { return EcucValueCollectionStatic.EcucValues ?? (EcucValueCollectionStatic.EcucValues = new ListDescriptorStatic("EcucValues")); }
        }
        #endregion
        #region CloneSupport

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucValueCollection(this, newOwner, copyProtocol);
        }

        #endregion

        #region Xml serialize

        /// <summary>Read this element from the passed xml node.</summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (node.Element(node.Name.Namespace + "ECU-EXTRACT-REF") is { } ecuExtractRefNode)
            {
                string path; string dest; uint? keyOrder; string id;
                EcuExtractRef.Set(XmlReaderHelper.ReadObjectReferenceContent(ecuExtractRefNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && EcuExtractRef.Value != null)
            {
                EcuExtractRef.Clear();
            }
			
            // list child elements are splittable and are handled in a separate way

            if (node.Element(node.Name.Namespace + "ECUC-VALUES") is { } ecucValuesNode)
            {
                var dict = ReferrablesDictionary.InitializeSplittable(EcucValues);
                var i = 0;
                var oldIndex = 0;
                foreach (var xElement in ecucValuesNode.Elements(ecucValuesNode.Name.Namespace + "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL"))
                {
                    var conditional = dict.TryGetByKey(EcucModuleConfigurationValuesRefConditional.ParseSplitKey(this, xElement), ref oldIndex);
                    if (conditional == null)
                    {
                        conditional = (ARObject)EcucValues.AddNew();
                        dict.AddSplittable((ISplitCarrier)conditional);
                    }
                    conditional.TouchedByXmlRead = true;
                    conditional.ReadFromXml(xElement, ref atElement, protocol);
                    if (!EcucValues.IsDefaultSorting && i != oldIndex && EcucValues.TryMove((IEcucModuleConfigurationValuesRefConditional)conditional, i))
                    {
                        dict.Move(oldIndex, i);
                    }
                    i++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                // if the element is imported or not splittable, delete the elements not touched by read
                XmlReaderHelper.DeleteUntouched(EcucValues, true);
            }	
        }
        /// <summary>Write this element to the passed XmlNode.</summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(EcuExtractRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(EcuExtractRef))
                {
                    writer.WriteObjectReference(EcuExtractRef.AUTOSARReference, "ECU-EXTRACT-REF");
                }
            }

            // list child elements are splittable and are handled in a separate way
			
            if (EcucValues.Count > 0) 
            {
                if (!IsSplitable || autosarProjectFile == null || EcucValues.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ECUC-VALUES");
                    foreach (var item in EcucValues)
                    {
                        if (!IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region AoInterface

        /// <summary>
        /// Fires own notification about a possibly changed referred element.
        /// </summary>       
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (descriptor == EcucValues)
                {
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        } 
        #endregion

        #region Splitable implementation

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }

            foreach (var splittable in base.GetSplittables())
            {
                yield return splittable;
            }

            foreach (var ecucValue in EcucValues)
            {
                yield return ecucValue;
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
            if (!splitKeyList.Contains(EcuExtractRef))
            {
                EcuExtractRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("ECU-EXTRACT-REF") && node.Element(node.Name.Namespace + "ECU-EXTRACT-REF") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(EcuExtractRef) && EcuExtractRef.Value != null;
        }

        /// <summary>
        /// Returns all descriptors containing references to splittable elements
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var base_descriptor in base.SplittableListDescriptors)
                {
                    yield return base_descriptor;
                }
                yield return EcucValues;
            }
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var splitKey = string.Empty;
            var stringValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(stringValue))
            {
                splitKey = stringValue;
            }

            var label = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(label))
            {
                splitKey = splitKey + "," + label;
            }

            return splitKey;
        }
        
        public override string SplitKey()
        {
            var splitKey = string.Empty;
            var shortName = ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }

            var label = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(label))
            {
                splitKey = splitKey + "," + label;
            }

            return splitKey;
        }

        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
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
        #endregion

    }
    #endregion
}
