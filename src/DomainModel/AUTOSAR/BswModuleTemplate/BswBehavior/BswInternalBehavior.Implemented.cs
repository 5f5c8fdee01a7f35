using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	#region Using directives
	#endregion Using directives
	
	/// <summary>
	/// Internal Behavior of a BswModule.
	/// </summary>
	/// <remarks>
	/// Element provides general information from the point of view of the module. It contains
	/// every General information, that is not ECU specific. This  class holds the general internal behavior of BSW Modules.
	/// </remarks>
	public partial class BswInternalBehavior : IObjectReferedObserver
	{
		#region Properties

		/// <summary>
		/// Returns the existing SWC-BSW mappings that refer to this behavior.
		/// </summary>
		/// <remarks>
		/// Only mappings that lie in a suitable AUTOSAR root are recognized.
		/// </remarks>
		public IReadOnlyListDescriptor<ISwcBswMapping> SwcBswMappings
		{
			[DebuggerStepThrough]
			get
			{
				// The descriptor is created lazily and is not serialized, so after deserialization
				// it is rebuilt on first access.
				mappingsDescriptor = mappingsDescriptor ?? new ReadOnlyListDescriptor<ISwcBswMapping>();
				if (!mappingsDescriptor.IsInitialized)
				{
					mappingsDescriptor.Initialize(this, SwcBswMappingsStatic, SwcBswMappingsListGetter);
				}
				
				return mappingsDescriptor;
			}
		}
		
		/// <summary>
		/// Returns the descriptor's static object of read-only list "SwcBswMappings" of element BswInternalBehavior.
		/// </summary>
		public static IReadOnlyListDescriptorStatic SwcBswMappingsStatic
		{
			[DebuggerStepThrough]
			get
			{
				return BswInternalBehaviorStatic.SwcBswMappings ?? (BswInternalBehaviorStatic.SwcBswMappings = new ReadOnlyListDescriptorStatic("SwcBswMappings"));
			}
		}

		#endregion Properties

		#region Construktors

		#endregion Construktors
		
		#region Methods

		/// <summary>
		/// Returns the SWC-BSW mappings of the project that refer to this behavior and lie in a suitable AUTOSAR root.
		/// </summary>
		private IEnumerable<SwcBswMapping> SwcBswMappingsListGetter()
		{
			// The query is materialized with ToList before filtering, so the Where runs over a
			// snapshot and later project changes do not alter an enumeration already in progress.
			return this.GetProject().QueryElements<SwcBswMapping>().ToList()
				.Where(mapping => mapping.BswBehaviorRef.Value == this && ARObject.AreAutosarRootsSuitable(this, mapping));
		}

		#region NotifyReferenceCreated

		/// <summary>
		/// Will be invoked after a reference to an observed model element has been created.
		/// </summary>
		/// <remarks>Used for integration / SyncronizationWith - Lists.</remarks>
		/// <param name="refOwner">Owner of the refering element.<see cref="IBaseElement"/>
		/// </param>
		public void NotifyReferenceCreated(BaseElement refOwner)
		{
			IBswImplementation impl = refOwner as IBswImplementation;
			// Only implementations already placed under an AUTOSAR root are announced; a detached
			// implementation cannot be checked for a suitable root and would never appear in
			// Implementations.
			if (impl?.RootAutosar != null)
			{
				if (ImplementationIsAtAllowedAutosarRoot(this, impl))
				{
					// Observers of Implementations get an Add for this single implementation
					// instead of a full reload.
					this.NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Add, impl);
				}
			}
		}
		
		#endregion NotifyReferenceCreated

		#region NotifyReferenceDeleted

		/// <summary>
		/// Will be invoked after a reference to an observed model element has been deleted.
		/// </summary>
		/// <remarks>Used for integration / SyncronizationWith - Lists.</remarks>
		/// <param name="refOwner">Owner of the refering element.<see cref="IBaseElement"/>
		/// </param>
		public void NotifyReferenceDeleted(BaseElement refOwner)
		{
			// A deleted behavior raises no collection notifications, even when its implementations
			// lose their reference during the same deletion.
			if (this.IsDeleted)
			{
				return;
			}
			
			IBswImplementation impl = refOwner as IBswImplementation;
			if (impl != null)
			{
				// An implementation without a root can no longer be matched against this
				// behavior's root, so the list is reset and observers rebuild it from the project
				// query.
				if (impl.RootAutosar == null)
				{
					this.NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Reset);
					return;
				}
				
				// Remove is raised only for implementations that passed the same root check used
				// by the list getter, keeping notifications in line with what Implementations
				// contained.
				if (ImplementationIsAtAllowedAutosarRoot(this, impl))
				{
					this.NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Remove, impl);
				}
			}
		}
		
		#endregion NotifyReferenceDeleted

		/// <summary>
		/// Valid implementation are those that are located in the same autosar root then the internal behavior.
		/// </summary>
		private static bool ImplementationIsAtAllowedAutosarRoot(BaseElement bswInternalBehavior, IBswImplementation bswImplementation)
		{
			// The cast assumes every behavior passed in is an IARObject; any other BaseElement
			// throws InvalidCastException here.
			return ARObject.AreAutosarRootsSuitable((IARObject)bswInternalBehavior, bswImplementation);
		}
		
		/// <summary>
		/// To get abstract IDT for given variable within this instance.
		/// </summary>
		private IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable)
		{
			// An untyped prototype contributes no data type to the gathered set.
			if (variable.TypeTref.Value == null)
			{
				return null;
			}
			
			// type is AUTOSAR IDT
			if (variable.TypeTref.Value is IAbstractImplementationDataType idt)
			{
				return idt;
			}
			
			// type is application type -> try to set the referenced default implementation data type
			return TryGetAbstractIdtForAdt(variable.TypeTref.Value as IApplicationDataType);
		}
		
		/// <summary>
		/// Gathers all used abstract IDTs which are referenced from inside this instance.
		/// </summary>
		/// <remarks>
		/// Overridden method from <see cref="InternalBehavior"></see> class.
		///
		/// The abstract IDTs used by the per instance memories and per instance parameters
		/// are added to the set passed as an argument.
		/// </remarks>
		/// <param name="set">Contains all used abstract IDTs</param>
		public override void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
		{
			// The base behavior's types are gathered first; the set ignores duplicates, so types
			// shared with per-instance memories or parameters are added only once.
			base.GatherUsedIdts(set);
			
			foreach (IVariableDataPrototype variable in ArTypedPerInstanceMemorys)
			{
				IAbstractImplementationDataType abstractIdt = TryGetAbstractIdtForDataPrototype(variable);
				if (abstractIdt != null)
				{
					set.Add(abstractIdt);
				}
			}
			
			foreach (IParameterDataPrototype param in PerInstanceParameters)
			{
				IAbstractImplementationDataType abstractIdt = TryGetAbstractIdtForDataPrototype(param);
				if (abstractIdt != null)
				{
					set.Add(abstractIdt);
				}
			}
		}
		
		/// <summary>
		/// Create a new IBswImplementation.
		/// </summary>
		/// <returns>
		/// An IBswImplementation with a reference to the owning IBswInternalBehavior.
		/// </returns>
		/// <remarks>
		/// <p>This method creates a new IBswImplementation that has a reference to the owning IBswInternalBehavior.</p>
		///	<p>The new IBswImplementation is added to the ARPackage that owns the IBswInternalBehavior.</p>
		/// </remarks>
		protected override IImplementation CreateNewImplementation()
		{
			// The new implementation is created in the package that owns this behavior, so it
			// shares the behavior's AUTOSAR root and passes the root check of Implementations.
			IBswImplementation implementation = OwningPackage.Elements.AddNewBswImplementation();
			// Setting BehaviorRef is what makes the new implementation show up in Implementations,
			// which only lists implementations that refer to this behavior.
			implementation.BehaviorRef.Set(this);
			return implementation;
		}
		
		/// <summary>
		/// Returns the existing implementations.
		/// </summary>
		/// <remarks>
		/// Only implementations that are referenced from a root element of the project are recognized.<br/>
		/// AUTOSAR ERROR BswModuleEntity051: The behavior may only be referenced by BswImplementations from its own
		/// BswModuleDescription.
		/// </remarks>
		public override IEnumerable<IImplementation> GetImplementations()
		{
			// The live descriptor is returned, so callers see later changes instead of a copy.
			return Implementations;
		}
		
		#endregion Methods
		
		#region Objects
		#endregion Objects
	}
}
