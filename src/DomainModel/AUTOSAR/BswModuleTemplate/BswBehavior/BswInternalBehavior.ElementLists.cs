namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using System.CodeDom.Compiler;
    ///<summary>
    ///BswInternalBehavior
    ///</summary>
    public partial class BswInternalBehavior : InternalBehavior, IBswInternalBehavior
    {
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'SendPolicysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic SendPolicysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.SendPolicys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("SendPolicys");
                    BswInternalBehaviorStatic.SendPolicys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'VariationPointProxys'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IVariationPointProxy> VariationPointProxys
        {
            get
            {
                this.variationPointProxysDescriptor = this.variationPointProxysDescriptor ?? new CreateableListDescriptor<IVariationPointProxy, VariationPointProxy>();
                if(this.variationPointProxysDescriptor.IsInitialized == false)
                {
                    this.variationPointProxysDescriptor.Initialize((BaseElement)this, BswInternalBehavior.VariationPointProxysStatic, () => new VariationPointProxy(ElementNameHelper.CreateNewDefaultName((IBaseElement)this, "VariationPointProxy", null), (BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.variationPointProxysDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'VariationPointProxysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic VariationPointProxysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.VariationPointProxys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("VariationPointProxys");
                    BswInternalBehaviorStatic.VariationPointProxys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'InternalTriggeringPoints'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswInternalTriggeringPoint> InternalTriggeringPoints
        {
            get
            {
                this.internalTriggeringPointsDescriptor = this.internalTriggeringPointsDescriptor ?? new CreateableListDescriptor<IBswInternalTriggeringPoint, BswInternalTriggeringPoint>();
                if(this.internalTriggeringPointsDescriptor.IsInitialized == false)
                {
                    this.internalTriggeringPointsDescriptor.Initialize((BaseElement)this, BswInternalBehavior.InternalTriggeringPointsStatic, () => new BswInternalTriggeringPoint(ElementNameHelper.CreateNewDefaultName((IBaseElement)this, "InternalTriggeringPoint", null), (BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.internalTriggeringPointsDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'InternalTriggeringPointsStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic InternalTriggeringPointsStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.InternalTriggeringPoints;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("InternalTriggeringPoints");
                    BswInternalBehaviorStatic.InternalTriggeringPoints = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'Entitys'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public BswInternalBehaviorDescriptors.IEntitysDescriptor Entitys
        {
            get
            {
                this.entitysDescriptor = this.entitysDescriptor ?? new EntitysDescriptor();
                if(this.entitysDescriptor.IsInitialized == false)
                {
                    this.entitysDescriptor.Initialize((BaseElement)this, BswInternalBehavior.EntitysStatic, true, 0, 255, false, null, null, null);
                }
                return this.entitysDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'EntitysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic EntitysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.Entitys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("Entitys");
                    BswInternalBehaviorStatic.Entitys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'Events'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public BswInternalBehaviorDescriptors.IEventsDescriptor Events
        {
            get
            {
                this.eventsDescriptor = this.eventsDescriptor ?? new EventsDescriptor();
                if(this.eventsDescriptor.IsInitialized == false)
                {
                    this.eventsDescriptor.Initialize((BaseElement)this, BswInternalBehavior.EventsStatic, true, 0, 255, false, null, null, null);
                }
                return this.eventsDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'EventsStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic EventsStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.Events;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("Events");
                    BswInternalBehaviorStatic.Events = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'TriggerDirectImplementations'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswTriggerDirectImplementation> TriggerDirectImplementations
        {
            get
            {
                this.triggerDirectImplementationsDescriptor = this.triggerDirectImplementationsDescriptor ?? new CreateableListDescriptor<IBswTriggerDirectImplementation, BswTriggerDirectImplementation>();
                if(this.triggerDirectImplementationsDescriptor.IsInitialized == false)
                {
                    this.triggerDirectImplementationsDescriptor.Initialize((BaseElement)this, BswInternalBehavior.TriggerDirectImplementationsStatic, () => new BswTriggerDirectImplementation((BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.triggerDirectImplementationsDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'TriggerDirectImplementationsStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic TriggerDirectImplementationsStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.TriggerDirectImplementations;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("TriggerDirectImplementations");
                    BswInternalBehaviorStatic.TriggerDirectImplementations = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'ModeSenderPolicys'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswModeSenderPolicy> ModeSenderPolicys
        {
            get
            {
                this.modeSenderPolicysDescriptor = this.modeSenderPolicysDescriptor ?? new CreateableListDescriptor<IBswModeSenderPolicy, BswModeSenderPolicy>();
                if(this.modeSenderPolicysDescriptor.IsInitialized == false)
                {
                    this.modeSenderPolicysDescriptor.Initialize((BaseElement)this, BswInternalBehavior.ModeSenderPolicysStatic, () => new BswModeSenderPolicy((BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.modeSenderPolicysDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'ModeSenderPolicysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic ModeSenderPolicysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.ModeSenderPolicys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("ModeSenderPolicys");
                    BswInternalBehaviorStatic.ModeSenderPolicys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'ModeReceiverPolicys'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswModeReceiverPolicy> ModeReceiverPolicys
        {
            get
            {
                this.modeReceiverPolicysDescriptor = this.modeReceiverPolicysDescriptor ?? new CreateableListDescriptor<IBswModeReceiverPolicy, BswModeReceiverPolicy>();
                if(this.modeReceiverPolicysDescriptor.IsInitialized == false)
                {
                    this.modeReceiverPolicysDescriptor.Initialize((BaseElement)this, BswInternalBehavior.ModeReceiverPolicysStatic, () => new BswModeReceiverPolicy((BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.modeReceiverPolicysDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'ModeReceiverPolicysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic ModeReceiverPolicysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.ModeReceiverPolicys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("ModeReceiverPolicys");
                    BswInternalBehaviorStatic.ModeReceiverPolicys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'ServiceDependencys'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswServiceDependency> ServiceDependencys
        {
            get
            {
                this.serviceDependencysDescriptor = this.serviceDependencysDescriptor ?? new CreateableListDescriptor<IBswServiceDependency, BswServiceDependency>();
                if(this.serviceDependencysDescriptor.IsInitialized == false)
                {
                    this.serviceDependencysDescriptor.Initialize((BaseElement)this, BswInternalBehavior.ServiceDependencysStatic, () => new BswServiceDependency((BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.serviceDependencysDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'ServiceDependencysStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic ServiceDependencysStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.ServiceDependencys;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("ServiceDependencys");
                    BswInternalBehaviorStatic.ServiceDependencys = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'PerInstanceParameters'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IParameterDataPrototype> PerInstanceParameters
        {
            get
            {
                this.perInstanceParametersDescriptor = this.perInstanceParametersDescriptor ?? new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>();
                if(this.perInstanceParametersDescriptor.IsInitialized == false)
                {
                    this.perInstanceParametersDescriptor.Initialize((BaseElement)this, BswInternalBehavior.PerInstanceParametersStatic, () => new ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName((IBaseElement)this, "PerInstanceParameter", null), (BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.perInstanceParametersDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'PerInstanceParametersStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic PerInstanceParametersStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.PerInstanceParameters;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("PerInstanceParameters");
                    BswInternalBehaviorStatic.PerInstanceParameters = retVal;
                }
                return retVal;
            }
        }
        /// <summary>
        /// Gets returns the descriptor for ChildElementsDescriptor'SchedulerNamePrefixs'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IBswSchedulerNamePrefix> SchedulerNamePrefixs
        {
            get
            {
                this.schedulerNamePrefixsDescriptor = this.schedulerNamePrefixsDescriptor ?? new CreateableListDescriptor<IBswSchedulerNamePrefix, BswSchedulerNamePrefix>();
                if(this.schedulerNamePrefixsDescriptor.IsInitialized == false)
                {
                    this.schedulerNamePrefixsDescriptor.Initialize((BaseElement)this, BswInternalBehavior.SchedulerNamePrefixsStatic, () => new BswSchedulerNamePrefix(ElementNameHelper.CreateNewDefaultName((IBaseElement)this, "SchedulerNamePrefix", null), (BaseElement)this), true, 0, 255, false, null, null, null, null);
                }
                return this.schedulerNamePrefixsDescriptor;
            }
        }
        /// <summary>
        /// Gets returns the static descriptor for ChildElementsDescriptor'SchedulerNamePrefixsStatic'
        /// </summary>
        [GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic SchedulerNamePrefixsStatic
        {
            get
            {
                IListDescriptorStatic retVal = BswInternalBehaviorStatic.SchedulerNamePrefixs;
                if((object)retVal == null)
                {
                    retVal = new ListDescriptorStatic("SchedulerNamePrefixs");
                    BswInternalBehaviorStatic.SchedulerNamePrefixs = retVal;
                }
                return retVal;
            }
        }
    }
}
