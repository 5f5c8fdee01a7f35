/*
 * Builds fresh service-needs objects for the service-needs property descriptor nested in
 * BswServiceDependency, with one private factory per concrete needs class. Every factory follows
 * the same pattern: it reads Owner from the base PropertyDescriptor, casts it to
 * BswServiceDependency and passes it to the needs type's constructor, so the new object starts out
 * bound to the dependency that owns the property. No state is kept here. Each call allocates a new
 * instance, and these methods cache or register nothing themselves. The only precondition is the
 * cast: Owner must be a BswServiceDependency or null.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    public partial class BswServiceDependency : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IBswServiceDependency, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IEntityId, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceDependency, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable
    {
        internal partial class ServiceNeedsDescriptor : torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor, torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds>, torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor, System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Like each factory below, it returns the concrete needs class rather than
            /// IServiceNeeds, so a caller gets the specific type without a further cast.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds CreateDtcStatusChangeNotificationNeeds()
            {
                // The explicit cast throws InvalidCastException when Owner is an object of another
                // type. A null Owner passes through the cast as null, and the constructor then
                // decides what happens.
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Calling this twice gives two distinct EcuStateMgrUserNeeds objects with the same
            /// owner, since nothing here deduplicates them.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds CreateEcuStateMgrUserNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// The new ErrorTracerNeeds is tied to the owning dependency only through the
            /// constructor argument, and no property of the owner is read here.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds CreateErrorTracerNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Owner is read at each call rather than stored, so the factory uses whatever the base
            /// descriptor reports at that moment.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds CreateFunctionInhibitionAvailabilityNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// This factory is separate from the availability variant above: the two types share a
            /// prefix but are distinct classes with their own constructors.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds CreateFunctionInhibitionNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Adding another needs kind means adding a method of this same shape: a concrete
            /// return type, the owner cast and a constructor call.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds CreateFurtherActionByteNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds CreateGlobalSupervisionNeeds()
            {
                // Nothing here catches exceptions, so if the constructor throws, the exception
                // reaches the caller unchanged.
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// The method is private to ServiceNeedsDescriptor, so only code inside that nested
            /// class, including its other partial parts, can call it.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds CreateHardwareTestNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// IdsMgrCustomTimestampNeeds and IdsMgrNeeds get separate factories, and creating one
            /// neither creates nor links the other.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds CreateIdsMgrCustomTimestampNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds CreateIdsMgrNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Using base.Owner rather than Owner makes the read go to the member inherited from
            /// PropertyDescriptor, even if some partial part of this class declares its own Owner.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds CreateIndicatorStatusNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Its name lacks the Needs suffix, yet it is built the same way and returned as the
            /// concrete J1939DcmDm19Support type.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support CreateJ1939DcmDm19Support()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Incoming and outgoing request needs are built by two separate factories, and
            /// choosing between them is left to the caller.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds CreateJ1939RmIncomingRequestServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds CreateJ1939RmOutgoingRequestServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Each NvBlockNeeds made here is new and unshared, so two calls never return the same
            /// block object.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds CreateNvBlockNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// The six Obd factories that start here differ only in the type they construct, and
            /// none of them inspects the owner before building.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds CreateObdControlServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds CreateObdInfoServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds CreateObdMonitorServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdPidServiceNeeds CreateObdPidServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdPidServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// ObdRatioDenominatorNeeds and ObdRatioServiceNeeds are distinct results even though
            /// their names overlap.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds CreateObdRatioDenominatorNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds CreateObdRatioServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Nothing about the owner is checked before construction, and the only requirement at
            /// this level is that the cast succeeds.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds CreateSecureOnBoardCommunicationNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Checkpoint needs and entity needs have separate factories, so building a checkpoint
            /// object does not build a SupervisedEntityNeeds for it.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds CreateSupervisedEntityCheckpointNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityNeeds CreateSupervisedEntityNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Like the others, it takes no parameters: the owner is its only input, and it comes
            /// from the descriptor itself.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds CreateSyncTimeBaseMgrUserNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Three V2x factories follow, and each returns a different class bound to the same
            /// owner.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xDataManagerNeeds CreateV2xDataManagerNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xDataManagerNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xFacUserNeeds CreateV2xFacUserNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xFacUserNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xMUserNeeds CreateV2xMUserNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xMUserNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// Vendor-specific needs are created exactly like the standard kinds, with no arguments
            /// beyond the owner.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.VendorSpecificServiceNeeds CreateVendorSpecificServiceNeeds()
            {
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.VendorSpecificServiceNeeds(((BswServiceDependency)(base.Owner)));
            }
            
            /// <summary>
            /// This is the last factory in the list, and its result, like every other, is typed as
            /// the concrete class.
            /// </summary>
            private torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.WarningIndicatorRequestedBitNeeds CreateWarningIndicatorRequestedBitNeeds()
            {
                // A null owner reaching this line becomes a null constructor argument rather than
                // an exception from the cast, while an owner of another type fails before the
                // constructor runs.
                return new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.WarningIndicatorRequestedBitNeeds(((BswServiceDependency)(base.Owner)));
            }
        }
    }
}
