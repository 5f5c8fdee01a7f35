namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
  using System.ComponentModel;
  using System.Xml.Serialization;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
  using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

/// <summary>
/// A functional class representing a BswServiceDependency.
/// </summary>
   public partial class BswServiceDependency : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, IBswServiceDependency, ISplittable
   {
   /// <summary>
   /// Descriptor of ServiceNeeds.
   /// </summary>
   internal partial class ServiceNeedsDescriptor : torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswServiceDependencyDescriptors.IServiceNeedsDescriptor
      {
      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFunctionInhibitionAvailabilityNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFunctionInhibitionAvailabilityNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds SetNewFunctionInhibitionNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewFunctionInhibitionNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFunctionInhibitionNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFunctionInhibitionNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds SetNewFurtherActionByteNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewFurtherActionByteNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFurtherActionByteNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFurtherActionByteNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds SetNewGlobalSupervisionNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewGlobalSupervisionNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewGlobalSupervisionNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewGlobalSupervisionNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds SetNewHardwareTestNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewHardwareTestNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewHardwareTestNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewHardwareTestNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds SetNewIdsMgrCustomTimestampNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewIdsMgrCustomTimestampNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewIdsMgrCustomTimestampNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewIdsMgrCustomTimestampNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds SetNewIdsMgrNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewIdsMgrNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewIdsMgrNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewIdsMgrNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIndicatorStatusNeeds SetNewIndicatorStatusNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIndicatorStatusNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewIndicatorStatusNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewIndicatorStatusNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIndicatorStatusNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIndicatorStatusNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IndicatorStatusNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewIndicatorStatusNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939DcmDm19Support SetNewJ1939DcmDm19Support(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939DcmDm19Support value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewJ1939DcmDm19Support(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewJ1939DcmDm19Support(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939DcmDm19Support value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939DcmDm19Support>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939DcmDm19Support will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewJ1939DcmDm19Support()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmIncomingRequestServiceNeeds SetNewJ1939RmIncomingRequestServiceNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmIncomingRequestServiceNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewJ1939RmIncomingRequestServiceNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewJ1939RmIncomingRequestServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmIncomingRequestServiceNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmIncomingRequestServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewJ1939RmIncomingRequestServiceNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmOutgoingRequestServiceNeeds SetNewJ1939RmOutgoingRequestServiceNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmOutgoingRequestServiceNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewJ1939RmOutgoingRequestServiceNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewJ1939RmOutgoingRequestServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmOutgoingRequestServiceNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IJ1939RmOutgoingRequestServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewJ1939RmOutgoingRequestServiceNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds SetNewNvBlockNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewNvBlockNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewNvBlockNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewNvBlockNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds.
      /// </summary>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The new instance or default if operation was unsuccessful.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
	public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdControlServiceNeeds SetNewObdControlServiceNeeds(bool configure = false)
         {
		torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdControlServiceNeeds value;
         torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewObdControlServiceNeeds(out value, configure));
         return value;
         }

      /// <summary>
      /// Attempt to create and set a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds.
      /// </summary>
      /// <param name="value">The new instance or default if operation was unsuccessful.</param>
      /// <param name="configure">Optional argument. If true, create and open dialog to select concrete type.</param>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdControlServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdControlServiceNeeds value, bool configure = false)
         {
         return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdControlServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)(BswServiceDependency)this.Owner), null, out value, configure);
         }

      /// <summary>
      /// Check whether setting a new property of type torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdControlServiceNeeds will succeed.
      /// </summary>
      /// <returns>The result of the operation.</returns>
      [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
      public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdControlServiceNeeds()
         {
         return base.CheckSetNewGeneric(null);
         }
      }
   }
}
