using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
 public partial class BswInternalBehavior: torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, IBswInternalBehavior, torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IObjectReferedObserver
    {
        /// <summary>
        /// Event descriptor of the element. 
        /// </summary>
        internal partial class EventsDescriptor: torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<IBswEvent, BswEvent>, BswInternalBehaviorDescriptors.IEventsDescriptor
        {
            #region Public Methods ---------------------------------------------------------
            /// <summary>
            /// Evaluates whether the new element can be added into the entity.
            /// </summary>
            /// <returns>
            /// The result of the evaluation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswModeSwitchEvent()
            {
                return CheckAddNewGeneric(null);
            }
        
            /// <summary>
            /// Creates a new BswModeSwitchedAckEvent instance and adds it to the container.
            /// </summary>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The newly created IBswModeSwitchedAckEvent instance.
            /// </returns>
            /// <exception cref="Exception"> Exception, if new element cannot be added. </exception>
            [GeneratedCode("AR", "")]
            public IBswModeSwitchedAckEvent AddNewBswModeSwitchedAckEvent(bool configure = false)
            {
                IBswModeSwitchedAckEvent value;
                EvaluateResultForException(TryAddNewBswModeSwitchedAckEvent(out value, configure));
                return value;
            }
        
            /// <summary>
            /// Tries to create a new BswModeSwitchedAckEvent instance and add it to the container.
            /// </summary>
            /// <param name="value">
            /// The newly created IBswModeSwitchedAckEvent instance.
            /// </param>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The result of this operation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswModeSwitchedAckEvent(out IBswModeSwitchedAckEvent value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BswModeSwitchedAckEvent(Owner), null, out value, configure);
            }
        
            /// <summary>
            /// Evaluates whether the new element can be added into the entity.
            /// </summary>
            /// <returns>
            /// The result of the evaluation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswModeSwitchedAckEvent()
            {
                return CheckAddNewGeneric(null);
            }
        
            /// <summary>
            /// Creates a new BswOperationInvokedEvent instance and adds it to the container.
            /// </summary>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The newly created IBswOperationInvokedEvent instance.
            /// </returns>
            /// <exception cref="Exception"> Exception, if new element cannot be added. </exception>
            [GeneratedCode("AR", "")]
            public IBswOperationInvokedEvent AddNewBswOperationInvokedEvent(bool configure = false)
            {
                IBswOperationInvokedEvent value;
                EvaluateResultForException(TryAddNewBswOperationInvokedEvent(out value, configure));
                return value;
            }
        
            /// <summary>
            /// Tries to create a new BswOperationInvokedEvent instance and add it to the container.
            /// </summary>
            /// <param name="value">
            /// The newly created IBswOperationInvokedEvent instance.
            /// </param>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The result of this operation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswOperationInvokedEvent(out IBswOperationInvokedEvent value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BswOperationInvokedEvent(Owner), null, out value, configure);
            }
        
            /// <summary>
            /// Evaluates whether the new element can be added into the entity.
            /// </summary>
            /// <returns>
            /// The result of the evaluation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswOperationInvokedEvent()
            {
                return CheckAddNewGeneric(null);
            }
        
            /// <summary>
            /// Creates a new BswOsTaskExecutionEvent instance and adds it to the container.
            /// </summary>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The newly created IBswOsTaskExecutionEvent instance.
            /// </returns>
            /// <exception cref="Exception"> Exception, if new element cannot be added. </exception>
            [GeneratedCode("AR", "")]
            public IBswOsTaskExecutionEvent AddNewBswOsTaskExecutionEvent(bool configure = false)
            {
                IBswOsTaskExecutionEvent value;
                EvaluateResultForException(TryAddNewBswOsTaskExecutionEvent(out value, configure));
                return value;
            }
        
            /// <summary>
            /// Tries to create a new BswOsTaskExecutionEvent instance and add it to the container.
            /// </summary>
            /// <param name="value">
            /// The newly created IBswOsTaskExecutionEvent instance.
            /// </param>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The result of this operation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswOsTaskExecutionEvent(out IBswOsTaskExecutionEvent value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BswOsTaskExecutionEvent(Owner), null, out value, configure);
            }
        
            /// <summary>
            /// Evaluates whether the new element can be added into the entity.
            /// </summary>
            /// <returns>
            /// The result of the evaluation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswOsTaskExecutionEvent()
            {
                return CheckAddNewGeneric(null);
            }
        
            /// <summary>
            /// Creates a new BswTimingEvent instance and adds it to the container.
            /// </summary>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The newly created IBswTimingEvent instance.
            /// </returns>
            /// <exception cref="Exception"> Exception, if new element cannot be added. </exception>
            [GeneratedCode("AR", "")]
            public IBswTimingEvent AddNewBswTimingEvent(bool configure = false)
            {
                IBswTimingEvent value;
                EvaluateResultForException(TryAddNewBswTimingEvent(out value, configure));
                return value;
            }
        
            /// <summary>
            /// Tries to create a new BswTimingEvent instance and add it to the container.
            /// </summary>
            /// <param name="value">
            /// The newly created IBswTimingEvent instance.
            /// </param>
            /// <param name="configure">
            /// TRUE if the new element is to be shown in an edit dialog box; otherwise FALSE.
            /// </param>
            /// <returns>
            /// The result of this operation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBswTimingEvent(out IBswTimingEvent value, bool configure = false)
            {
                return TryAddNewGeneric(() => new BswTimingEvent(Owner), null, out value, configure);
            }
        
            /// <summary>
            /// Evaluates whether the new element can be added into the entity.
            /// </summary>
            /// <returns>
            /// The result of the evaluation.
            /// </returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBswTimingEvent()
            {
                return CheckAddNewGeneric(null);
            }
        
            [SuppressMessage("Microsoft.Maintainability", "CA1502: AvoidExcessiveComplexity")]
            public IEnumerable<ICreationDelegate> GetEnumerator()
            {
                yield return new CreationDelegate(typeof(IBswAsynchronousServerCallReturnsEvent)
                    , () => AddNewBswAsynchronousServerCallReturnsEvent()
                    , CheckAddNewBswAsynchronousServerCallReturnsEvent);
                yield return new CreationDelegate(typeof(IBswBackgroundEvent)
                    , () => AddNewBswBackgroundEvent()
                    , CheckAddNewBswBackgroundEvent);
                yield return new CreationDelegate(typeof(IBswDataReceivedEvent)
                    , () => AddNewBswDataReceivedEvent()
                    , CheckAddNewBswDataReceivedEvent);
                yield return new CreationDelegate(typeof(IBswExternalTriggerOccurredEvent)
                    , () => AddNewBswExternalTriggerOccurredEvent()
                    , CheckAddNewBswExternalTriggerOccurredEvent);
                yield return new CreationDelegate(typeof(IBswInternalTriggerOccurredEvent)
                    , () => AddNewBswInternalTriggerOccurredEvent()
                    , CheckAddNewBswInternalTriggerOccurredEvent);
                yield return new CreationDelegate(typeof(IBswInterruptEvent)
                    , () => AddNewBswInterruptEvent()
                    , CheckAddNewBswInterruptEvent);
                yield return new CreationDelegate(typeof(IBswModeManagerErrorEvent)
                    , () => AddNewBswModeManagerErrorEvent()
                    , CheckAddNewBswModeManagerErrorEvent);
                yield return new CreationDelegate(typeof(IBswModeSwitchEvent)
                    , () => AddNewBswModeSwitchEvent()
                    , CheckAddNewBswModeSwitchEvent);
                yield return new CreationDelegate(typeof(IBswModeSwitchedAckEvent)
                    , () => AddNewBswModeSwitchedAckEvent()
                    , CheckAddNewBswModeSwitchedAckEvent);
                yield return new CreationDelegate(typeof(IBswOperationInvokedEvent)
                    , () => AddNewBswOperationInvokedEvent()
                    , CheckAddNewBswOperationInvokedEvent);
                yield return new CreationDelegate(typeof(IBswOsTaskExecutionEvent)
                    , () => AddNewBswOsTaskExecutionEvent()
                    , CheckAddNewBswOsTaskExecutionEvent);
                yield return new CreationDelegate(typeof(IBswTimingEvent)
                    , () => AddNewBswTimingEvent()
                    , CheckAddNewBswTimingEvent);
            }
            #endregion --------------------------------------------------------------------
        }
        

    }
}
