/*
 * Models a dependency of a basic-software module on a target module as a persistent, identifiable
 * element. It records a nullable target id, two lists of conditional entry references, a list of
 * service needs and an optional variation point. Each of these is exposed through a descriptor
 * object that its property getter builds on first access and then caches, so repeated reads return
 * the same descriptor. Each descriptor is given delegates that take an owner element, cast it back
 * to this class and call the matching OpenAccessEnhanced get or set helper. Copying goes through
 * CreateElementForCopy, which passes the source, new owner and copy protocol to the base copy
 * constructor.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.EnumDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.EnumInfos;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using System;
    using System.Collections.Generic;
    using Telerik.OpenAccess;
    
    [ContextIDAttribute(101, 1000, 104)]
    [PersistentAttribute()]
    public partial class BswModuleDependency : Identifiable, IBswModuleDependency
    {
        /// <summary>
        /// Nullable, so an unset target id can be told apart from an id of zero.
        /// </summary>
        private uint? targetModuleId;
        
        private IPrimitiveDescriptor<uint?> targetModuleIdDescriptor;
        
        /// <summary>
        /// Initialized to an empty list here, as are the other two list fields, so a new instance
        /// starts with zero items rather than a null list.
        /// </summary>
        private IList<BswModuleEntryRefConditional> requiredEntrys = new List<BswModuleEntryRefConditional>();
        
        private ICreateableListDescriptor<IBswModuleEntryRefConditional> requiredEntrysDescriptor;
        
        private IList<BswModuleEntryRefConditional> expectedCallbacks = new List<BswModuleEntryRefConditional>();
        
        private ICreateableListDescriptor<IBswModuleEntryRefConditional> expectedCallbacksDescriptor;
        
        /// <summary>
        /// Holds ServiceNeeds items but is surfaced through the custom ServiceItemsDescriptor type
        /// rather than a generic list descriptor.
        /// </summary>
        private IList<ServiceNeeds> serviceItems = new List<ServiceNeeds>();
        
        private ServiceItemsDescriptor serviceItemsDescriptor;
        
        /// <summary>
        /// Has no initializer, so unlike the list fields it starts out null.
        /// </summary>
        private VariationPoint variationPoint;
        
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
        
        [Obsolete("Only ORM purposes")]
        protected BswModuleDependency()
        {
        }
        
        /// <summary>
        /// Builds a default name from the owner and DefaultName, passing null as the third
        /// argument, then chains to the named constructor with that name.
        /// </summary>
        public BswModuleDependency(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text for generated names; changing it changes the names given to instances created
        /// through the owner-only constructor.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswModuleDependency";
            }
        }

        public BswModuleDependency(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Reached from CreateElementForCopy; all copying work is left to the Identifiable base
        /// using the given copy protocol.
        /// </summary>
        protected BswModuleDependency(BswModuleDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// The getter and setter delegates cast their owner argument to BswModuleDependency, so a
        /// descriptor handed an element of another type would throw InvalidCastException.
        /// </summary>
        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<uint?> TargetModuleId
        {
            get
            {
                // The null check makes the first call build the descriptor and every later call
                // return the cached one.
                if (this.targetModuleIdDescriptor == null)
                {
                    PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
                    PrimitiveDescriptor<uint?> _local1_ = new PrimitiveDescriptor<uint?>(
                            "TargetModuleId", this, delegate (BaseElement owner)
                            {
                                return OpenAccessEnhancedGettargetModuleId(((BswModuleDependency)(owner)));
                            }, 
                            delegate (BaseElement owner, uint? value)
                            {
                                OpenAccessEnhancedSettargetModuleId(((BswModuleDependency)(owner)), value);
                            }, checks, true, true);
                    // Storing the descriptor in the field is what makes later reads reuse this
                    // object instead of building a new one on each call.
                    this.targetModuleIdDescriptor = _local1_;
                }
                return this.targetModuleIdDescriptor;
            }
        }
        
        /// <summary>
        /// Besides the list getter, this descriptor carries a factory delegate, so new entries can
        /// be created through the descriptor itself.
        /// </summary>
        public ICreateableListDescriptor<IBswModuleEntryRefConditional> RequiredEntrys
        {
            get
            {
                if (this.requiredEntrysDescriptor == null)
                {
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks checks = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks();
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional> _local1_ = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>(
                            "RequiredEntrys", this, delegate (BaseElement owner)
                            {
                                return OpenAccessEnhancedGetrequiredEntrys(((BswModuleDependency)(owner)));
                            }, 
                            delegate (BaseElement owner)
                            {
                                // Each new item receives the owner passed to the factory as its
                                // owner.
                                return new BswModuleEntryRefConditional(owner);
                            }, checks, true, null, 0, 255);
                    this.requiredEntrysDescriptor = _local1_;
                }
                return this.requiredEntrysDescriptor;
            }
        }
        
        /// <summary>
        /// Built with the same arguments as RequiredEntrys, but bound to the expected-callbacks
        /// list; both lists hold BswModuleEntryRefConditional items.
        /// </summary>
        public ICreateableListDescriptor<IBswModuleEntryRefConditional> ExpectedCallbacks
        {
            get
            {
                if (this.expectedCallbacksDescriptor == null)
                {
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks checks = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>.Checks();
                    CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional> _local1_ = new CreateableListDescriptor<IBswModuleEntryRefConditional, BswModuleEntryRefConditional>(
                            "ExpectedCallbacks", this, delegate (BaseElement owner)
                            {
                                return OpenAccessEnhancedGetexpectedCallbacks(((BswModuleDependency)(owner)));
                            }, 
                            delegate (BaseElement owner)
                            {
                                return new BswModuleEntryRefConditional(owner);
                            }, checks, true, null, 0, 255);
                    this.expectedCallbacksDescriptor = _local1_;
                }
                return this.expectedCallbacksDescriptor;
            }
        }
        
        /// <summary>
        /// Exposed through the nested descriptor interface; its constructor receives only a getter
        /// delegate, with no setter or factory, unlike the two entry-reference lists.
        /// </summary>
        public BswModuleDependencyDescriptors.IServiceItemsDescriptor ServiceItems
        {
            get
            {
                if (this.serviceItemsDescriptor == null)
                {
                    ServiceItemsDescriptor.ServiceItemsChecks serviceItemsChecks = new ServiceItemsDescriptor.ServiceItemsChecks();
                    ServiceItemsDescriptor _local3_ = new ServiceItemsDescriptor(
                            "ServiceItems", this, delegate (BaseElement owner)
                            {
                                return OpenAccessEnhancedGetserviceItems(((BswModuleDependency)(owner)));
                            }, serviceItemsChecks, true, 0, 255);
                    this.serviceItemsDescriptor = _local3_;
                }
                return this.serviceItemsDescriptor;
            }
        }

        /// <summary>
        /// A single optional child, so this descriptor receives a getter, a setter and a factory,
        /// while TargetModuleId receives only a getter and a setter.
        /// </summary>
        [UncheckedGetterAttribute()]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (this.variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint> _local1_ = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                            "VariationPoint", this, delegate (BaseElement owner)
                            {
                                return OpenAccessEnhancedGetvariationPoint(((BswModuleDependency)(owner)));
                            }, 
                            delegate (BaseElement owner, VariationPoint value)
                            {
                                OpenAccessEnhancedSetvariationPoint(((BswModuleDependency)(owner)), value);
                            }, 
                            delegate (BaseElement owner)
                            {
                                // Used when the variation point is created through the descriptor
                                // rather than assigned; the new object is owned by the element
                                // passed in.
                                return new VariationPoint(owner);
                            }, checks, true, false);
                    this.variationPointDescriptor = _local1_;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Returns a fresh instance under newOwner by routing to the protected copy constructor, so
        /// copying relies on the base class handling the shared state.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModuleDependency(this, newOwner, copyProtocol);
        }
    }
}
