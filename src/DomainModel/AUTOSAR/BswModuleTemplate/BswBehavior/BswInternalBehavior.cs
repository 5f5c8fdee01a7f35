/*
 * Exposes each child collection of a BSW internal behavior as a list descriptor that is created
 * the first time it is read. Each instance getter creates its CreateableListDescriptor if the
 * field is null and initializes it once. Initialization binds the descriptor to this owner, to its
 * shared static descriptor and to a factory for new elements, and every collection passes the same
 * fixed trailing arguments. The static getters create one ListDescriptorStatic per collection on
 * first read and keep it in BswInternalBehaviorStatic, so all instances share it. Because each
 * instance getter reads its static getter during initialization, the static descriptor always
 * exists before the instance descriptor is used.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
   using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
   using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

   /// <summary>
   /// This meta-class represents the ability to define a behavior specific part of an BswModuleDescription. This includes the description of the visible interface of a BSW module and/or aspects internal to a BSW module that need to be accessible to the model analysis or to the RTE generator.
   /// </summary>
   public partial class BswInternalBehavior : AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, IObjectReferedObserver, IBswInternalBehavior
   {
      /// <summary>
      /// Describes the static memory usage relevant for each specific instance of this BSW implementation (where a BswModuleEntry, a VariableDataPrototype, or a ParameterDataPrototype are accessed some- where in this BSW implementation).
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype> ArTypedPerInstanceMemorys
      {
          // The getter creates the descriptor on first read and returns the stored one after that,
          // so callers can treat the property as a stable handle rather than a new list on each
          // read.
          get
          {
              // The first type argument is the interface that callers see for list elements, and
              // the second is the concrete class that the descriptor creates. Here elements are
              // exposed as IVariableDataPrototype but created as VariableDataPrototype.
              this.arTypedPerInstanceMemorysDescriptor = this.arTypedPerInstanceMemorysDescriptor ?? new CreateableListDescriptor<AUTOSAR.SWComponentTemplate.Datatype.IVariableDataPrototype, AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototype>();

              // Initialize runs only while IsInitialized is false, so the owner, the static
              // descriptor and the factory are bound once. Unlike the other collections, this
              // factory gives each new VariableDataPrototype a default name from
              // ElementNameHelper, based on this owner and the "ArTypedPerInstanceMemory" prefix,
              // before passing the owner.
              if (!this.arTypedPerInstanceMemorysDescriptor.IsInitialized)
                  this.arTypedPerInstanceMemorysDescriptor.Initialize(this, ArTypedPerInstanceMemorysStatic, () => new AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "ArTypedPerInstanceMemory", null), this), true, 0, 255, false, null, null, null, null);

              // Returns the same object that is stored in the field, so changes made through it
              // are seen by later reads of this property on this instance.
              return this.arTypedPerInstanceMemorysDescriptor;
          }
      }

      /// <summary>
      /// Describes the static memory usage relevant for each specific instance of this BSW implementation (where a BswModuleEntry, a VariableDataPrototype, or a ParameterDataPrototype are accessed some- where in this BSW implementation).
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic ArTypedPerInstanceMemorysStatic
      {
          // The static descriptor is stored in BswInternalBehaviorStatic and not in the class
          // itself, so it is created once and shared by every BswInternalBehavior.
          get
          {
              var descriptor = BswInternalBehaviorStatic.ArTypedPerInstanceMemorys;

              // A null value means no getter has read this static descriptor yet. Every later call
              // skips creation and returns the stored object.
              if (descriptor == null)
              {

                  // The name passed in is the plural property name "ArTypedPerInstanceMemorys"
                  // exactly as written, and each collection below follows the same pattern with
                  // its own name.
                  descriptor = new ListDescriptorStatic("ArTypedPerInstanceMemorys");

                  // The new descriptor must be written back here. If it were not, each read would
                  // build a new static descriptor, and instance descriptors that were initialized
                  // earlier would hold a different object from later callers.
                  BswInternalBehaviorStatic.ArTypedPerInstanceMemorys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// The policy list follows the same lazy pattern as the per-instance memories, but its
      /// factory only passes the owner to the BswPerInstanceMemoryPolicy constructor and supplies
      /// no default name.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswPerInstanceMemoryPolicy> BswPerInstanceMemoryPolicys
      {
          get
          {
              this.bswPerInstanceMemoryPolicysDescriptor = this.bswPerInstanceMemoryPolicysDescriptor ?? new CreateableListDescriptor<IBswPerInstanceMemoryPolicy, BswPerInstanceMemoryPolicy>();

              // The static descriptor is read inside the Initialize call, so reading this instance
              // property also creates BswPerInstanceMemoryPolicysStatic if it does not exist yet.
              if (!this.bswPerInstanceMemoryPolicysDescriptor.IsInitialized)
                  this.bswPerInstanceMemoryPolicysDescriptor.Initialize(this, BswPerInstanceMemoryPolicysStatic, () => new BswPerInstanceMemoryPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.bswPerInstanceMemoryPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic BswPerInstanceMemoryPolicysStatic
      {
          get
          {
              // Reads the shared slot for this collection. It stays null until the first call to
              // this getter from any instance or from a static caller.
              var descriptor = BswInternalBehaviorStatic.BswPerInstanceMemoryPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("BswPerInstanceMemoryPolicys");

                  BswInternalBehaviorStatic.BswPerInstanceMemoryPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Client policies are exposed as IBswClientPolicy and created as BswClientPolicy, with this
      /// behavior passed as the owner of each new element.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswClientPolicy> ClientPolicys
      {
          get
          {
              this.clientPolicysDescriptor = this.clientPolicysDescriptor ?? new CreateableListDescriptor<IBswClientPolicy, BswClientPolicy>();

              // The factory delegate runs only when the descriptor creates an element, and each
              // run builds a new BswClientPolicy owned by this instance.
              if (!this.clientPolicysDescriptor.IsInitialized)
                  this.clientPolicysDescriptor.Initialize(this, ClientPolicysStatic, () => new BswClientPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.clientPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic ClientPolicysStatic
      {
          get
          {
              // The static getters run without a lock, and the null check below is the only guard
              // before creation.
              var descriptor = BswInternalBehaviorStatic.ClientPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("ClientPolicys");

                  BswInternalBehaviorStatic.ClientPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Exclusive area policies follow the same lazy pattern: create on first read, initialize
      /// once, then return the stored descriptor.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswExclusiveAreaPolicy> ExclusiveAreaPolicys
      {
          get
          {
              this.exclusiveAreaPolicysDescriptor = this.exclusiveAreaPolicysDescriptor ?? new CreateableListDescriptor<IBswExclusiveAreaPolicy, BswExclusiveAreaPolicy>();

              // Without the IsInitialized guard, every read would call Initialize again with a new
              // factory delegate.
              if (!this.exclusiveAreaPolicysDescriptor.IsInitialized)
                  this.exclusiveAreaPolicysDescriptor.Initialize(this, ExclusiveAreaPolicysStatic, () => new BswExclusiveAreaPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.exclusiveAreaPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic ExclusiveAreaPolicysStatic
      {
          get
          {
              var descriptor = BswInternalBehaviorStatic.ExclusiveAreaPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("ExclusiveAreaPolicys");

                  BswInternalBehaviorStatic.ExclusiveAreaPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// The included data type sets come from the SWComponentTemplate namespace, so this BSW
      /// behavior creates the same IncludedDataTypeSet elements that the software component model
      /// uses, here owned by this instance.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IIncludedDataTypeSet> IncludedDataTypeSets
      {
          get
          {
              this.includedDataTypeSetsDescriptor = this.includedDataTypeSetsDescriptor ?? new CreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IIncludedDataTypeSet, AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSet>();

              if (!this.includedDataTypeSetsDescriptor.IsInitialized)
                  this.includedDataTypeSetsDescriptor.Initialize(this, IncludedDataTypeSetsStatic, () => new AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSet(this), true, 0, 255, false, null, null, null, null);

              return this.includedDataTypeSetsDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic IncludedDataTypeSetsStatic
      {
          get
          {
              // Same caching as the other static getters, using the "IncludedDataTypeSets" name as
              // the descriptor's identity.
              var descriptor = BswInternalBehaviorStatic.IncludedDataTypeSets;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("IncludedDataTypeSets");

                  BswInternalBehaviorStatic.IncludedDataTypeSets = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// The included mode declaration group sets also reuse the concrete class from
      /// SwcInternalBehavior, and the factory passes only the owner.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IIncludedModeDeclarationGroupSet> IncludedModeDeclarationGroupSets
      {
          get
          {
              this.includedModeDeclarationGroupSetsDescriptor = this.includedModeDeclarationGroupSetsDescriptor ?? new CreateableListDescriptor<AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IIncludedModeDeclarationGroupSet, AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedModeDeclarationGroupSet>();

              if (!this.includedModeDeclarationGroupSetsDescriptor.IsInitialized)
                  this.includedModeDeclarationGroupSetsDescriptor.Initialize(this, IncludedModeDeclarationGroupSetsStatic, () => new AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IncludedModeDeclarationGroupSet(this), true, 0, 255, false, null, null, null, null);

              return this.includedModeDeclarationGroupSetsDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic IncludedModeDeclarationGroupSetsStatic
      {
          get
          {
              var descriptor = BswInternalBehaviorStatic.IncludedModeDeclarationGroupSets;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("IncludedModeDeclarationGroupSets");

                  // The new descriptor is stored before it is returned, so the first caller and
                  // all later callers get the same object.
                  BswInternalBehaviorStatic.IncludedModeDeclarationGroupSets = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Internal triggering point policies are exposed as IBswInternalTriggeringPointPolicy, and
      /// the concrete BswInternalTriggeringPointPolicy is used only by the factory.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswInternalTriggeringPointPolicy> InternalTriggeringPointPolicys
      {
          get
          {
              this.internalTriggeringPointPolicysDescriptor = this.internalTriggeringPointPolicysDescriptor ?? new CreateableListDescriptor<IBswInternalTriggeringPointPolicy, BswInternalTriggeringPointPolicy>();

              if (!this.internalTriggeringPointPolicysDescriptor.IsInitialized)
                  this.internalTriggeringPointPolicysDescriptor.Initialize(this, InternalTriggeringPointPolicysStatic, () => new BswInternalTriggeringPointPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.internalTriggeringPointPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic InternalTriggeringPointPolicysStatic
      {
          get
          {
              var descriptor = BswInternalBehaviorStatic.InternalTriggeringPointPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("InternalTriggeringPointPolicys");

                  BswInternalBehaviorStatic.InternalTriggeringPointPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Parameter policies use the same initialization arguments as every other collection here,
      /// so only the element types, the factory and the static descriptor differ.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswParameterPolicy> ParameterPolicys
      {
          get
          {
              this.parameterPolicysDescriptor = this.parameterPolicysDescriptor ?? new CreateableListDescriptor<IBswParameterPolicy, BswParameterPolicy>();

              if (!this.parameterPolicysDescriptor.IsInitialized)
                  this.parameterPolicysDescriptor.Initialize(this, ParameterPolicysStatic, () => new BswParameterPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.parameterPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic ParameterPolicysStatic
      {
          get
          {
              // Looks up the shared parameter-policy descriptor. When it is null, the block below
              // creates and publishes it.
              var descriptor = BswInternalBehaviorStatic.ParameterPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("ParameterPolicys");

                  BswInternalBehaviorStatic.ParameterPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Released trigger policies create BswReleasedTriggerPolicy elements owned by this behavior,
      /// using the same lazy creation and one-time initialization.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswReleasedTriggerPolicy> ReleasedTriggerPolicys
      {
          get
          {
              this.releasedTriggerPolicysDescriptor = this.releasedTriggerPolicysDescriptor ?? new CreateableListDescriptor<IBswReleasedTriggerPolicy, BswReleasedTriggerPolicy>();

              if (!this.releasedTriggerPolicysDescriptor.IsInitialized)
                  this.releasedTriggerPolicysDescriptor.Initialize(this, ReleasedTriggerPolicysStatic, () => new BswReleasedTriggerPolicy(this), true, 0, 255, false, null, null, null, null);

              return this.releasedTriggerPolicysDescriptor;
          }
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public static IListDescriptorStatic ReleasedTriggerPolicysStatic
      {
          get
          {
              // The static slot is shared across all instances, so the first reader from any
              // instance decides which descriptor object everyone uses.
              var descriptor = BswInternalBehaviorStatic.ReleasedTriggerPolicys;

              if (descriptor == null)
              {

                  descriptor = new ListDescriptorStatic("ReleasedTriggerPolicys");

                  BswInternalBehaviorStatic.ReleasedTriggerPolicys = descriptor;
              }

              return descriptor;
          }
      }

      /// <summary>
      /// Send policies are exposed as IBswDataSendPolicy and created as BswDataSendPolicy,
      /// following the same lazy pattern as the collections above.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public ICreateableListDescriptor<IBswDataSendPolicy> SendPolicys
      {
          get
          {
              // The field is assigned only when it is null, so repeated reads keep the same
              // descriptor along with any elements it already holds.
              this.sendPolicysDescriptor = this.sendPolicysDescriptor ?? new CreateableListDescriptor<IBswDataSendPolicy, BswDataSendPolicy>();

              // Binds the descriptor to this owner and to SendPolicysStatic, and supplies a
              // factory that constructs a BswDataSendPolicy with this behavior as owner.
              if (!this.sendPolicysDescriptor.IsInitialized)
                  this.sendPolicysDescriptor.Initialize(this, SendPolicysStatic, () => new BswDataSendPolicy(this), true, 0, 255, false, null, null, null, null);

              // Returns the initialized descriptor, which is the same object on every read for
              // this instance.
              return this.sendPolicysDescriptor;
          }
      }
   }
}
