using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using V = torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using C = torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

/// <summary>
/// Service dependency
/// on entity:
/// <c>BswServiceDependency</c>
/// </summary>
public partial class BswServiceDependency : V.ARObject, IBswServiceDependency
{
    #region NestedClassesInDescriptor
    /// <summary>
    /// Property descriptor on BswServiceDependency::<c>ServiceNeeds</c>
    /// </summary>
    internal partial class ServiceNeedsDescriptor : PropertyDescriptor<C.ServiceNeeds.IServiceNeeds, C.ServiceNeeds.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
    {
        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticEnableConditionNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEnableConditionNeeds(out C.ServiceNeeds.IDiagnosticEnableConditionNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticEnableConditionNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticEnableConditionNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEnableConditionNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticEventInfoNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticEventInfoNeeds SetNewDiagnosticEventInfoNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticEventInfoNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventInfoNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticEventInfoNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventInfoNeeds(out C.ServiceNeeds.IDiagnosticEventInfoNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticEventInfoNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticEventInfoNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEventInfoNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticEventManagerNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticEventManagerNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventManagerNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticEventManagerNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventManagerNeeds(out C.ServiceNeeds.IDiagnosticEventManagerNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticEventManagerNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticEventManagerNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEventManagerNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticEventNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticEventNeeds SetNewDiagnosticEventNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticEventNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticEventNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventNeeds(out C.ServiceNeeds.IDiagnosticEventNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticEventNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticEventNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEventNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds SetNewDiagnosticGenericUdsNeeds(bool configure = false)
        {
            AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticGenericUdsNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticGenericUdsNeeds(out AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticGenericUdsNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticGenericUdsNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds SetNewDiagnosticIndicatorNeeds(bool configure = false)
        {
            AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticIndicatorNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticIndicatorNeeds(out AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.IDiagnosticIndicatorNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticIndicatorNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticIoControlNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticIoControlNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticIoControlNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticIoControlNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticIoControlNeeds(out C.ServiceNeeds.IDiagnosticIoControlNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticIoControlNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticIoControlNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticIoControlNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticOperationCycleNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticOperationCycleNeeds SetNewDiagnosticOperationCycleNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticOperationCycleNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticOperationCycleNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticOperationCycleNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticOperationCycleNeeds(out C.ServiceNeeds.IDiagnosticOperationCycleNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticOperationCycleNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticOperationCycleNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticOperationCycleNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticRequestFileTransferNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticRequestFileTransferNeeds SetNewDiagnosticRequestFileTransferNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticRequestFileTransferNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticRequestFileTransferNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticRequestFileTransferNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticRequestFileTransferNeeds(out C.ServiceNeeds.IDiagnosticRequestFileTransferNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticRequestFileTransferNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticRequestFileTransferNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticRequestFileTransferNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticRoutineNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticRoutineNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticRoutineNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticRoutineNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticRoutineNeeds(out C.ServiceNeeds.IDiagnosticRoutineNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticRoutineNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticRoutineNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticRoutineNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticStorageConditionNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticStorageConditionNeeds SetNewDiagnosticStorageConditionNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticStorageConditionNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticStorageConditionNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticStorageConditionNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticStorageConditionNeeds(out C.ServiceNeeds.IDiagnosticStorageConditionNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticStorageConditionNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticStorageConditionNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticStorageConditionNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticUploadDownloadNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticUploadDownloadNeeds SetNewDiagnosticUploadDownloadNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticUploadDownloadNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticUploadDownloadNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'C.ServiceNeeds.DiagnosticUploadDownloadNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticUploadDownloadNeeds(out C.ServiceNeeds.IDiagnosticUploadDownloadNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new C.ServiceNeeds.DiagnosticUploadDownloadNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'C.ServiceNeeds.DiagnosticUploadDownloadNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticUploadDownloadNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'C.ServiceNeeds.DiagnosticValueNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public C.ServiceNeeds.IDiagnosticValueNeeds SetNewDiagnosticValueNeeds(bool configure = false)
        {
            C.ServiceNeeds.IDiagnosticValueNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticValueNeeds(out value, configure));
            return value;
        }

    }
    #endregion
}
