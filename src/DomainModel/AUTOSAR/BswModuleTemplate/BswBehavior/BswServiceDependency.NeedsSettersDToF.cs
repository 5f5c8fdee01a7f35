using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;

using System.CodeDom.Compiler;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
	public partial class BswServiceDependency : torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceDependency
	{

        internal new partial class ServiceNeedsDescriptor : torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
		/// <summary>
		///
		///                   set new DiagnosticValueNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDiagnosticValueNeeds(out IDiagnosticValueNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DiagnosticValueNeeds, IDiagnosticValueNeeds>(() => 
		        { return new DiagnosticValueNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DiagnosticValueNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDiagnosticValueNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DiagnosticsCommunicationSecurityNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDiagnosticsCommunicationSecurityNeeds SetNewDiagnosticsCommunicationSecurityNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDiagnosticsCommunicationSecurityNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DiagnosticsCommunicationSecurityNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDiagnosticsCommunicationSecurityNeeds(out IDiagnosticsCommunicationSecurityNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DiagnosticsCommunicationSecurityNeeds, IDiagnosticsCommunicationSecurityNeeds>(() => 
		        { return new DiagnosticsCommunicationSecurityNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DiagnosticsCommunicationSecurityNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDiagnosticsCommunicationSecurityNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DltUserNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDltUserNeeds SetNewDltUserNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDltUserNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DltUserNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDltUserNeeds(out IDltUserNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DltUserNeeds, IDltUserNeeds>(() => 
		        { return new DltUserNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DltUserNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDltUserNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpActivationLineNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpActivationLineNeeds SetNewDoIpActivationLineNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpActivationLineNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpActivationLineNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpActivationLineNeeds(out IDoIpActivationLineNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpActivationLineNeeds, IDoIpActivationLineNeeds>(() => 
		        { return new DoIpActivationLineNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpActivationLineNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpActivationLineNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpGidNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpGidNeeds SetNewDoIpGidNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpGidNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpGidNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpGidNeeds(out IDoIpGidNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpGidNeeds, IDoIpGidNeeds>(() => 
		        { return new DoIpGidNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpGidNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpGidNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpGidSynchronizationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpGidSynchronizationNeeds SetNewDoIpGidSynchronizationNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpGidSynchronizationNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpGidSynchronizationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpGidSynchronizationNeeds(out IDoIpGidSynchronizationNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpGidSynchronizationNeeds, IDoIpGidSynchronizationNeeds>(() => 
		        { return new DoIpGidSynchronizationNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpGidSynchronizationNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpGidSynchronizationNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpPowerModeStatusNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpPowerModeStatusNeeds SetNewDoIpPowerModeStatusNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpPowerModeStatusNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpPowerModeStatusNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpPowerModeStatusNeeds(out IDoIpPowerModeStatusNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpPowerModeStatusNeeds, IDoIpPowerModeStatusNeeds>(() => 
		        { return new DoIpPowerModeStatusNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpPowerModeStatusNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpPowerModeStatusNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpRoutingActivationAuthenticationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpRoutingActivationAuthenticationNeeds SetNewDoIpRoutingActivationAuthenticationNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpRoutingActivationAuthenticationNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpRoutingActivationAuthenticationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpRoutingActivationAuthenticationNeeds(out IDoIpRoutingActivationAuthenticationNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpRoutingActivationAuthenticationNeeds, IDoIpRoutingActivationAuthenticationNeeds>(() => 
		        { return new DoIpRoutingActivationAuthenticationNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpRoutingActivationAuthenticationNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpRoutingActivationAuthenticationNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DoIpRoutingActivationConfirmationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDoIpRoutingActivationConfirmationNeeds SetNewDoIpRoutingActivationConfirmationNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDoIpRoutingActivationConfirmationNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DoIpRoutingActivationConfirmationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDoIpRoutingActivationConfirmationNeeds(out IDoIpRoutingActivationConfirmationNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DoIpRoutingActivationConfirmationNeeds, IDoIpRoutingActivationConfirmationNeeds>(() => 
		        { return new DoIpRoutingActivationConfirmationNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DoIpRoutingActivationConfirmationNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDoIpRoutingActivationConfirmationNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new DtcStatusChangeNotificationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IDtcStatusChangeNotificationNeeds SetNewDtcStatusChangeNotificationNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewDtcStatusChangeNotificationNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new DtcStatusChangeNotificationNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewDtcStatusChangeNotificationNeeds(out IDtcStatusChangeNotificationNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<DtcStatusChangeNotificationNeeds, IDtcStatusChangeNotificationNeeds>(() => 
		        { return new DtcStatusChangeNotificationNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new DtcStatusChangeNotificationNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewDtcStatusChangeNotificationNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new EcuStateMgrUserNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IEcuStateMgrUserNeeds SetNewEcuStateMgrUserNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewEcuStateMgrUserNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new EcuStateMgrUserNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewEcuStateMgrUserNeeds(out IEcuStateMgrUserNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<EcuStateMgrUserNeeds, IEcuStateMgrUserNeeds>(() => 
		        { return new EcuStateMgrUserNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new EcuStateMgrUserNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewEcuStateMgrUserNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new ErrorTracerNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IErrorTracerNeeds SetNewErrorTracerNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewErrorTracerNeeds(out var value, configure));
		    return value;
		}

		/// <summary>
		///
		///                   set new ErrorTracerNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult TrySetNewErrorTracerNeeds(out IErrorTracerNeeds value, bool configure = false)
		{
		    return TrySetNewGeneric<ErrorTracerNeeds, IErrorTracerNeeds>(() => 
		        { return new ErrorTracerNeeds((BswServiceDependency) this.Owner); }, null, out value, configure);
		}


		/// <summary>
		///
		///                   check Set new ErrorTracerNeeds
		/// </summary>
		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckSetNewErrorTracerNeeds()
		{
		    return CheckSetNewGeneric(null);
		}

		/// <summary>
		///
		///                   set new FunctionInhibitionAvailabilityNeeds to property
		/// </summary>
		[GeneratedCode("AR", "")]
		public IFunctionInhibitionAvailabilityNeeds SetNewFunctionInhibitionAvailabilityNeeds(bool configure = false)
		{
		    BaseElement.EvaluateResultForException(TrySetNewFunctionInhibitionAvailabilityNeeds(out var value, configure));
		    return value;
		}

		}
	}
}
