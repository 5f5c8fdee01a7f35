using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

/// <summary>
/// Service dependency
/// on entity:
/// <c>BswServiceDependency</c>
/// </summary>
public partial class BswServiceDependency : ARObject, IBswServiceDependency
{
    #region NestedClassesInDescriptor
    /// <summary>
    /// Property descriptor on BswServiceDependency::<c>ServiceNeeds</c>
    /// </summary>
    internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
    {
        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticEnableConditionNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEnableConditionNeeds(out IDiagnosticEnableConditionNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticEnableConditionNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticEnableConditionNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEnableConditionNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticEventInfoNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticEventInfoNeeds SetNewDiagnosticEventInfoNeeds(bool configure = false)
        {
            IDiagnosticEventInfoNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventInfoNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticEventInfoNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventInfoNeeds(out IDiagnosticEventInfoNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticEventInfoNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticEventInfoNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEventInfoNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticEventManagerNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds(bool configure = false)
        {
            IDiagnosticEventManagerNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventManagerNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticEventManagerNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventManagerNeeds(out IDiagnosticEventManagerNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticEventManagerNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticEventManagerNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticEventManagerNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticEventNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticEventNeeds SetNewDiagnosticEventNeeds(bool configure = false)
        {
            IDiagnosticEventNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticEventNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticEventNeeds(out IDiagnosticEventNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticEventNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticEventNeeds' can be created and set.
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
        /// Set a new element of type 'DiagnosticIoControlNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds(bool configure = false)
        {
            IDiagnosticIoControlNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticIoControlNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticIoControlNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticIoControlNeeds(out IDiagnosticIoControlNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticIoControlNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticIoControlNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticIoControlNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticOperationCycleNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticOperationCycleNeeds SetNewDiagnosticOperationCycleNeeds(bool configure = false)
        {
            IDiagnosticOperationCycleNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticOperationCycleNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticOperationCycleNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticOperationCycleNeeds(out IDiagnosticOperationCycleNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticOperationCycleNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticOperationCycleNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticOperationCycleNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticRequestFileTransferNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticRequestFileTransferNeeds SetNewDiagnosticRequestFileTransferNeeds(bool configure = false)
        {
            IDiagnosticRequestFileTransferNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticRequestFileTransferNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticRequestFileTransferNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticRequestFileTransferNeeds(out IDiagnosticRequestFileTransferNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticRequestFileTransferNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticRequestFileTransferNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticRequestFileTransferNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticRoutineNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds(bool configure = false)
        {
            IDiagnosticRoutineNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticRoutineNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticRoutineNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticRoutineNeeds(out IDiagnosticRoutineNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticRoutineNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticRoutineNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticRoutineNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticStorageConditionNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticStorageConditionNeeds SetNewDiagnosticStorageConditionNeeds(bool configure = false)
        {
            IDiagnosticStorageConditionNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticStorageConditionNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticStorageConditionNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticStorageConditionNeeds(out IDiagnosticStorageConditionNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticStorageConditionNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticStorageConditionNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticStorageConditionNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticUploadDownloadNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticUploadDownloadNeeds SetNewDiagnosticUploadDownloadNeeds(bool configure = false)
        {
            IDiagnosticUploadDownloadNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticUploadDownloadNeeds(out value, configure));
            return value;
        }

        /// <summary>
        /// Tries to create and set a new element of type 'DiagnosticUploadDownloadNeeds'.
        /// No element will be created if the new element would not be valid.
        /// </summary>
        /// <param name="value">Newly created element.</param>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>Result of create and set operation as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult TrySetNewDiagnosticUploadDownloadNeeds(out IDiagnosticUploadDownloadNeeds value, bool configure = false)
        {
            return TrySetNewGeneric(() => new DiagnosticUploadDownloadNeeds((BaseElement)Owner), null, out value, configure);
        }

        /// <summary>
        /// Evaluates if an element of type 'DiagnosticUploadDownloadNeeds' can be created and set.
        /// </summary>
        /// <returns>Result of check as <see cref="ElementCheckResult"/>.</returns>
        [GeneratedCode("AR", "")]
        public ElementCheckResult CheckSetNewDiagnosticUploadDownloadNeeds()
        {
            return CheckSetNewGeneric(null);
        }

        /// <summary>
        /// Set a new element of type 'DiagnosticValueNeeds'.
        /// </summary>
        /// <param name="configure">Defines if the newly created element should be configured with additional settings.</param>
        /// <returns>new element.</returns>
        /// <exception cref="InvalidValueUsedException" />
        [GeneratedCode("AR", "")]
        public IDiagnosticValueNeeds SetNewDiagnosticValueNeeds(bool configure = false)
        {
            IDiagnosticValueNeeds value;
            BaseElement.EvaluateResultForException(TrySetNewDiagnosticValueNeeds(out value, configure));
            return value;
        }

    }
    #endregion
}
