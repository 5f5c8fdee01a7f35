namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	#region Using directives

	using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
	using System.Runtime.Serialization;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
	using System.Collections.Generic;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
	using System.Linq;
	using System;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

	#endregion Using directives

	/// <summary>
	/// Internal behavior of a BSW module.
	/// </summary>
	/// <remarks>Element provides general information from the point of view of the module. It contains 
	/// every General information, that is not ECU specific. This  class holds the general internal behavior of BSW Modules.
	/// </remarks>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(Context.SoftwareModels, 1000, 105)]
	public partial class BswInternalBehavior : InternalBehavior, IBswInternalBehavior
	{
		#region Fields

		[TransientField]
		private ReadOnlyListDescriptor<IBswImplementation> implementationsDescriptor;

		[TransientField]
		private ReadOnlyListDescriptor<ISwcBswMapping> mappingsDescriptor;

		#endregion Fields

		#region Properties

		/// <summary>
		/// This is a type instead of the ARTypedPerInstanceMemoryType of ASAM. It summarizes the
		/// 1:* composition of the tags ARTypedPerInstanceMemory and ARTypedPerInstanceMemoryVariations of ASAM.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> 
			   arTypedPerInstanceMemorysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswPerInstanceMemoryPolicy, BswPerInstanceMemoryPolicy> 
			   bswPerInstanceMemoryPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswClientPolicy, BswClientPolicy> 
			   clientPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswExclusiveAreaPolicy, BswExclusiveAreaPolicy> 
			   exclusiveAreaPolicysDescriptor;
		
		/// <summary>
		/// Gets the collection of IncludedDataTypeSets
		/// </summary>
		/// <remarks>
		/// A complete set of data types imported (and potentially filtered) from other SwcServiceDependencies.<p/>
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet> 
			   includedDataTypeSetsDescriptor;
		
		/// <summary>
		/// Gets the collection of IncludedModeDeclarationGroupSets
		/// </summary>
		/// <remarks>
		/// A complete set of mode declaration groups imported (and potentially filtered) from other SwcServiceDependencies.
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet> 
			   includedModeDeclarationGroupSetsDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswInternalTriggeringPointPolicy, BswInternalTriggeringPointPolicy> 
			   internalTriggeringPointPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswParameterPolicy, BswParameterPolicy> 
			   parameterPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswReleasedTriggerPolicy, BswReleasedTriggerPolicy> 
			   releasedTriggerPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswDataSendPolicy, BswDataSendPolicy> 
			   sendPolicysDescriptor;
		
		/// <summary>
		/// Gets the collection of VariationPointProxys
		/// </summary>
		/// <remarks>
		/// The overall aggregation of VariationPoints that owns this VariationPoint.
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IVariationPointProxy, VariationPointProxy> 
			   variationPointProxysDescriptor;
		
		/// <summary>
		/// Gets the collection of InternalTriggeringPoints
		/// </summary>
		/// <remarks>
		/// Triggering points that represent a point in time in the runtime that is outside the control of the RTE,
		/// e.g. a point in time within a scheduling point.<br/>
		/// 
		/// Only events with kind = Internal are accepted.<br/>
		/// 
		/// The difference between InternalTriggeringPoint and RteEvent is that the latter triggers RunnableEntitys
		/// whereas the first will define the time of invocation of a callback/notification.
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswInternalTriggeringPoint, BswInternalTriggeringPoint> 
			   internalTriggeringPointsDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private EntitysDescriptor 
			   entitysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private EventsDescriptor 
			   eventsDescriptor;
		
		/// <summary>
		/// Gets the collection of Implementations
		/// </summary>
		/// <remarks>
		/// Only implementations referenced from a root element of the project are recognized.<br/>
		/// AUTOSAR ERROR BswModuleEntity051: The behavior may only be referenced by BswImplementations from its own
		/// BswModuleDescription.
		/// </remarks>
		public IReadOnlyListDescriptor<IBswImplementation> Implementations
		{
			[DebuggerStepThrough]
			get
			{
				implementationsDescriptor = implementationsDescriptor ?? new ReadOnlyListDescriptor<IBswImplementation>();
				if (!implementationsDescriptor.IsInitialized)
				{
					implementationsDescriptor.Initialize(this, ImplementationsStatic, ImplementationsListGetter);
				}
				
				return implementationsDescriptor;
			}
		}

		/// <summary>
		/// Returns the descriptor's static object of creatable list "Implementations" of element BswInternalBehavior.
		/// </summary>
		public static IReadOnlyListDescriptorStatic ImplementationsStatic
		{
			[DebuggerStepThrough]
			get
			{
				return BswInternalBehaviorStatic.Implementations ?? (BswInternalBehaviorStatic.Implementations = new ReadOnlyListDescriptorStatic("Implementations"));
			}
		}

		/// <summary>
		/// Returns the implementations of the project that refer to this behavior and lie in a suitable AUTOSAR root.
		/// </summary>
		private IEnumerable<IBswImplementation> ImplementationsListGetter()
		{
			return this.GetProject().QueryElements<BswImplementation>().ToList()
				.Where(impl => impl.BehaviorRef.Value == this && ImplementationIsAtAllowedAutosarRoot(this, impl));
		}

		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswTriggerDirectImplementation, BswTriggerDirectImplementation> 
			   triggerDirectImplementationsDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswModeSenderPolicy, BswModeSenderPolicy> 
			   modeSenderPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswModeReceiverPolicy, BswModeReceiverPolicy> 
			   modeReceiverPolicysDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswServiceDependency, BswServiceDependency> 
			   serviceDependencysDescriptor;
		
		/// <summary>
		/// The supported per instance parameters.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> 
			   perInstanceParametersDescriptor;
		
		/// <summary>
		/// Gets the collection of SchedulerNamePrefixs
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswSchedulerNamePrefix, BswSchedulerNamePrefix> 
			   schedulerNamePrefixsDescriptor;
		
		/// <summary>
		/// This aggregation is only defined for custom extensions in BswModuleEntity (ARA500 and above).
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswQueuedDataReceptionPolicy, BswQueuedDataReceptionPolicy> 
			   receptionPolicysDescriptor;
		
		/// <summary>
		/// Gets the collection of DistinguishedPartitions
		/// </summary>
		/// <remarks>
		/// A critical section with the property "makeAtomic" set to "enabled" has to be mapped to a distinguished partition on the ECU description side.
		/// Otherwise, the implementation generator emits a warning, and an atomic C call is used to guard the critical section instead. 
		/// This can fail if the data item needs to be guarded by multiple write accesses and the platform does not support an appropriate C primitive.
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false)]
		private CreateableListDescriptor<IBswDistinguishedPartition, BswDistinguishedPartition> 
			   distinguishedPartitionsDescriptor;

		#region Objects

		#endregion Objects

		#endregion Properties

		#region Constructors / Static constructors

		/// <summary>
		/// This constructor is needed for the code generation of EntityManager. Do not use it directly.
		/// </summary>
		/// <param name="owner">The model element that owns the instance.</param>
		[GeneratedCode("AR", "")]
		public BswInternalBehavior(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{

		}

		/// <summary>
		/// Default name of the class <see cref="BswInternalBehavior"/>.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			[DebuggerStepThrough]
			get { return "BswInternalBehavior"; }
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BswInternalBehavior"/> class.
		/// Creates a new <see cref="BswInternalBehavior"/> 
		/// with a given parent element.
		/// </summary>
		/// <param name="name">Set the name for the new generated <see cref="BswInternalBehavior"></see>.</param>
		/// <param name="owner">The model <see cref="BswInternalBehavior"></see> that owns the instance.</param>
		[GeneratedCode("AR", "")]
		public BswInternalBehavior(string name, BaseElement owner)
		:
			 base(name, owner)
		{
		}

		/// <summary>
		/// Copy-constructor to create a new instance.<br/>implements interface <see cref="ICloneableEntity"/>
		/// </summary>
		/// <param name="source">Object to copy</param>
		/// <param name="newOwner">Owner of new object</param>
		/// <param name="copyProtocol">Defines how to copy the container content</param>
		[GeneratedCode("AR", "")]
		protected BswInternalBehavior(BswInternalBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
		{
		}
		
		#endregion Constructors / Static constructors

	}
}
