namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

using System.CodeDom.Compiler;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

public partial class BswServiceDependency : ARObject
{
/// <summary>
/// Represents the ServiceNeeds attribute class.
/// </summary>
internal partial class ServiceNeedsDescriptor : PropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
{
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[ObdInfoServiceNeeds](ObdInfoServiceNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdInfoServiceNeeds SetNewObdInfoServiceNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdInfoServiceNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewObdInfoServiceNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdInfoServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdInfoServiceNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdInfoServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdInfoServiceNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[ObdMonitorServiceNeeds](ObdMonitorServiceNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdMonitorServiceNeeds SetNewObdMonitorServiceNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdMonitorServiceNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewObdMonitorServiceNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdMonitorServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdMonitorServiceNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdMonitorServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdMonitorServiceNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[ObdPidServiceNeeds](ObdPidServiceNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdPidServiceNeeds SetNewObdPidServiceNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdPidServiceNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewObdPidServiceNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdPidServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdPidServiceNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdPidServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdPidServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdPidServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdPidServiceNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[ObdRatioDenominatorNeeds](ObdRatioDenominatorNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioDenominatorNeeds SetNewObdRatioDenominatorNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioDenominatorNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewObdRatioDenominatorNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdRatioDenominatorNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioDenominatorNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioDenominatorNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdRatioDenominatorNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[ObdRatioServiceNeeds](ObdRatioServiceNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioServiceNeeds SetNewObdRatioServiceNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioServiceNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewObdRatioServiceNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewObdRatioServiceNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioServiceNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IObdRatioServiceNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewObdRatioServiceNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[SecureOnBoardCommunicationNeeds](SecureOnBoardCommunicationNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISecureOnBoardCommunicationNeeds SetNewSecureOnBoardCommunicationNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISecureOnBoardCommunicationNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewSecureOnBoardCommunicationNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewSecureOnBoardCommunicationNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISecureOnBoardCommunicationNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISecureOnBoardCommunicationNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewSecureOnBoardCommunicationNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[SupervisedEntityCheckpointNeeds](SupervisedEntityCheckpointNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityCheckpointNeeds SetNewSupervisedEntityCheckpointNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityCheckpointNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewSupervisedEntityCheckpointNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewSupervisedEntityCheckpointNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityCheckpointNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityCheckpointNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewSupervisedEntityCheckpointNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[SupervisedEntityNeeds](SupervisedEntityNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityNeeds SetNewSupervisedEntityNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewSupervisedEntityNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewSupervisedEntityNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISupervisedEntityNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SupervisedEntityNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewSupervisedEntityNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[SyncTimeBaseMgrUserNeeds](SyncTimeBaseMgrUserNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISyncTimeBaseMgrUserNeeds SetNewSyncTimeBaseMgrUserNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISyncTimeBaseMgrUserNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewSyncTimeBaseMgrUserNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewSyncTimeBaseMgrUserNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISyncTimeBaseMgrUserNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ISyncTimeBaseMgrUserNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewSyncTimeBaseMgrUserNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[V2xDataManagerNeeds](V2xDataManagerNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xDataManagerNeeds SetNewV2xDataManagerNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xDataManagerNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewV2xDataManagerNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewV2xDataManagerNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xDataManagerNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xDataManagerNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xDataManagerNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xDataManagerNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewV2xDataManagerNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[V2xFacUserNeeds](V2xFacUserNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xFacUserNeeds SetNewV2xFacUserNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xFacUserNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewV2xFacUserNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewV2xFacUserNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xFacUserNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xFacUserNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xFacUserNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xFacUserNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewV2xFacUserNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[V2xMUserNeeds](V2xMUserNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xMUserNeeds SetNewV2xMUserNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xMUserNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewV2xMUserNeeds(out value, configure));
return value;
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency and outputs the instance in the positive case.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewV2xMUserNeeds(out torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xMUserNeeds value, bool configure = default)
{
return base.TrySetNewGeneric<torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xMUserNeeds, torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IV2xMUserNeeds>(() => new torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.V2xMUserNeeds((torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement)this.Owner), default, out value, configure);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Checks whether a [ServiceNeeds](ServiceNeeds.htm) value can be set for the service dependency.
/// </summary>
public torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewV2xMUserNeeds()
{
return base.CheckSetNewGeneric(default);
}
[GeneratedCode("AR", "")]
/// <summary>
/// Returns the [ServiceNeeds](ServiceNeeds.htm) instance of the service dependency.
/// </summary>
/// <returns>[VendorSpecificServiceNeeds](VendorSpecificServiceNeeds.htm) instance of the service dependency.</returns>
public torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IVendorSpecificServiceNeeds SetNewVendorSpecificServiceNeeds(bool configure = default)
{
torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IVendorSpecificServiceNeeds value;
torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewVendorSpecificServiceNeeds(out value, configure));
return value;
}
}
}
