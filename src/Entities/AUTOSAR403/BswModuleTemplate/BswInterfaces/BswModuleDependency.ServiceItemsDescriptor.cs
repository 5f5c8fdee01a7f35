/*
 * Describes and builds the service-needs entries of a BswModuleDependency: a list property whose
 * items are ServiceNeeds of twenty concrete kinds. The constructor hands the list accessor,
 * visibility and occurrence bounds to the generic ListDescriptor base. It also copies one
 * add-check delegate per kind out of a ServiceItemsChecks object into readonly fields.
 * CreateableTypes pairs each kind's constructor with its check for callers that choose a type at
 * runtime, while the typed AddNew, TryAddNew and CheckAddNew methods reach the same checks through
 * the base class's generic helpers. Each AddNew method runs its TryAddNew and then passes the
 * result to BaseElement.EvaluateResultForException before returning the new element.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    public partial class BswModuleDependency : Identifiable, IBswModuleDependency
    {
        internal partial class ServiceItemsDescriptor :
            EntityDescriptors.ListDescriptor<IServiceNeeds, ServiceNeeds>, BswModuleDependencyDescriptors.IServiceItemsDescriptor
        {
            /// <summary>
            /// The checks object goes to the base class as a whole and also supplies the per-kind
            /// add checks read below. The argument between IsVisible and minOccurence is passed to
            /// the base as null. The occurrence bounds are bytes, so they can only range from 0 to
            /// 255.
            /// </summary>
            public ServiceItemsDescriptor(
                string propertyName, BaseElement owner,
                Func<BaseElement, IList<ServiceNeeds>> getList, ServiceItemsChecks checks,
                bool IsVisible, byte minOccurence, byte maxOccurence)
                : base(propertyName, owner, getList, checks, IsVisible, null, minOccurence, maxOccurence)
            {
                // Each delegate is read once here, so the fields keep the references the checks
                // object held at construction. Reassigning a property on that object later does
                // not change the delegates this descriptor calls.
                checkAddNewBswMgrNeeds = checks.CheckAddNewBswMgrNeeds;
                checkAddNewComMgrUserNeeds = checks.CheckAddNewComMgrUserNeeds;
                checkAddNewCryptoServiceNeeds = checks.CheckAddNewCryptoServiceNeeds;
                checkAddNewDiagnosticCommunicationManagerNeeds = checks.CheckAddNewDiagnosticCommunicationManagerNeeds;
                checkAddNewDiagnosticEventManagerNeeds = checks.CheckAddNewDiagnosticEventManagerNeeds;
                checkAddNewDiagnosticEventNeeds = checks.CheckAddNewDiagnosticEventNeeds;
                checkAddNewDiagnosticIoControlNeeds = checks.CheckAddNewDiagnosticIoControlNeeds;
                checkAddNewDiagnosticRoutineNeeds = checks.CheckAddNewDiagnosticRoutineNeeds;
                checkAddNewDiagnosticValueNeeds = checks.CheckAddNewDiagnosticValueNeeds;
                checkAddNewDltUserNeeds = checks.CheckAddNewDltUserNeeds;
                checkAddNewEcuStateMgrUserNeeds = checks.CheckAddNewEcuStateMgrUserNeeds;
                checkAddNewFunctionInhibitionNeeds = checks.CheckAddNewFunctionInhibitionNeeds;
                checkAddNewNvBlockNeeds = checks.CheckAddNewNvBlockNeeds;
                checkAddNewObdControlServiceNeeds = checks.CheckAddNewObdControlServiceNeeds;
                checkAddNewObdInfoServiceNeeds = checks.CheckAddNewObdInfoServiceNeeds;
                checkAddNewObdMonitorServiceNeeds = checks.CheckAddNewObdMonitorServiceNeeds;
                checkAddNewObdPidServiceNeeds = checks.CheckAddNewObdPidServiceNeeds;
                checkAddNewObdRatioServiceNeeds = checks.CheckAddNewObdRatioServiceNeeds;
                checkAddNewSupervisedEntityNeeds = checks.CheckAddNewSupervisedEntityNeeds;
                checkAddNewSyncTimeBaseMgrUserNeeds = checks.CheckAddNewSyncTimeBaseMgrUserNeeds;
            }

            /// <summary>
            /// One check per concrete needs kind, each taking the owning BaseElement and returning
            /// an ElementCheckResult. The same field gates a kind in CreateableTypes, in its
            /// TryAddNew and in its CheckAddNew, so all three paths apply one rule for that kind.
            /// </summary>
            readonly Func<BaseElement, ElementCheckResult>
                checkAddNewBswMgrNeeds,
                checkAddNewComMgrUserNeeds,
                checkAddNewCryptoServiceNeeds,
                checkAddNewDiagnosticCommunicationManagerNeeds,
                checkAddNewDiagnosticEventManagerNeeds,
                checkAddNewDiagnosticEventNeeds,
                checkAddNewDiagnosticIoControlNeeds,
                checkAddNewDiagnosticRoutineNeeds,
                checkAddNewDiagnosticValueNeeds,
                checkAddNewDltUserNeeds,
                checkAddNewEcuStateMgrUserNeeds,
                checkAddNewFunctionInhibitionNeeds,
                checkAddNewNvBlockNeeds,
                checkAddNewObdControlServiceNeeds,
                checkAddNewObdInfoServiceNeeds,
                checkAddNewObdMonitorServiceNeeds,
                checkAddNewObdPidServiceNeeds,
                checkAddNewObdRatioServiceNeeds,
                checkAddNewSupervisedEntityNeeds,
                checkAddNewSyncTimeBaseMgrUserNeeds;

            /// <summary>
            /// Because the getter is an iterator, it runs again on every enumeration, building
            /// fresh CreationDelegate objects each time and yielding the twenty kinds in this fixed
            /// order. Each delegate carries three types: the same-named type under the
            /// EntityFoundation.SystemDescription namespace, the public interface, and the concrete
            /// entity class.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // The lambda builds the entity from the element it is given rather than from
                    // the Owner property. Owner and the matching check are passed as separate
                    // arguments to the delegate.
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.BswMgrNeeds,IBswMgrNeeds, BswMgrNeeds>(owner =>
                        new BswMgrNeeds(owner), Owner, checkAddNewBswMgrNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ComMgrUserNeeds,IComMgrUserNeeds, ComMgrUserNeeds>(owner =>
                        new ComMgrUserNeeds(owner), Owner, checkAddNewComMgrUserNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.CryptoServiceNeeds,ICryptoServiceNeeds, CryptoServiceNeeds>(owner =>
                        new CryptoServiceNeeds(owner), Owner, checkAddNewCryptoServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticCommunicationManagerNeeds,IDiagnosticCommunicationManagerNeeds, DiagnosticCommunicationManagerNeeds>(owner =>
                        new DiagnosticCommunicationManagerNeeds(owner), Owner, checkAddNewDiagnosticCommunicationManagerNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds,IDiagnosticEventManagerNeeds, DiagnosticEventManagerNeeds>(owner =>
                        new DiagnosticEventManagerNeeds(owner), Owner, checkAddNewDiagnosticEventManagerNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticEventNeeds,IDiagnosticEventNeeds, DiagnosticEventNeeds>(owner =>
                        new DiagnosticEventNeeds(owner), Owner, checkAddNewDiagnosticEventNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds,IDiagnosticIoControlNeeds, DiagnosticIoControlNeeds>(owner =>
                        new DiagnosticIoControlNeeds(owner), Owner, checkAddNewDiagnosticIoControlNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds,IDiagnosticRoutineNeeds, DiagnosticRoutineNeeds>(owner =>
                        new DiagnosticRoutineNeeds(owner), Owner, checkAddNewDiagnosticRoutineNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DiagnosticValueNeeds,IDiagnosticValueNeeds, DiagnosticValueNeeds>(owner =>
                        new DiagnosticValueNeeds(owner), Owner, checkAddNewDiagnosticValueNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.DltUserNeeds,IDltUserNeeds, DltUserNeeds>(owner =>
                        new DltUserNeeds(owner), Owner, checkAddNewDltUserNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds,IEcuStateMgrUserNeeds, EcuStateMgrUserNeeds>(owner =>
                        new EcuStateMgrUserNeeds(owner), Owner, checkAddNewEcuStateMgrUserNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds,IFunctionInhibitionNeeds, FunctionInhibitionNeeds>(owner =>
                        new FunctionInhibitionNeeds(owner), Owner, checkAddNewFunctionInhibitionNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.NvBlockNeeds,INvBlockNeeds, NvBlockNeeds>(owner =>
                        new NvBlockNeeds(owner), Owner, checkAddNewNvBlockNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ObdControlServiceNeeds,IObdControlServiceNeeds, ObdControlServiceNeeds>(owner =>
                        new ObdControlServiceNeeds(owner), Owner, checkAddNewObdControlServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds,IObdInfoServiceNeeds, ObdInfoServiceNeeds>(owner =>
                        new ObdInfoServiceNeeds(owner), Owner, checkAddNewObdInfoServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds,IObdMonitorServiceNeeds, ObdMonitorServiceNeeds>(owner =>
                        new ObdMonitorServiceNeeds(owner), Owner, checkAddNewObdMonitorServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ObdPidServiceNeeds,IObdPidServiceNeeds, ObdPidServiceNeeds>(owner =>
                        new ObdPidServiceNeeds(owner), Owner, checkAddNewObdPidServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds,IObdRatioServiceNeeds, ObdRatioServiceNeeds>(owner =>
                        new ObdRatioServiceNeeds(owner), Owner, checkAddNewObdRatioServiceNeeds);
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.SupervisedEntityNeeds,ISupervisedEntityNeeds, SupervisedEntityNeeds>(owner =>
                        new SupervisedEntityNeeds(owner), Owner, checkAddNewSupervisedEntityNeeds);
                    // Supporting another needs kind takes matching edits in four places: a check
                    // field, its assignment in the constructor, an entry here, and the AddNew,
                    // TryAddNew and CheckAddNew trio.
                    yield return new CreationDelegate<global::torneTec.EntityFoundation.SystemDescription.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds,ISyncTimeBaseMgrUserNeeds, SyncTimeBaseMgrUserNeeds>(owner =>
                        new SyncTimeBaseMgrUserNeeds(owner), Owner, checkAddNewSyncTimeBaseMgrUserNeeds);
                }
            }

            /// <summary>
            /// Throwing form of TryAddNewBswMgrNeeds, for callers that do not inspect the
            /// ElementCheckResult themselves.
            /// </summary>
            public IBswMgrNeeds AddNewBswMgrNeeds()
            {
                // Declared without an initialiser because TryAddNewBswMgrNeeds assigns it through
                // its out parameter.
                IBswMgrNeeds value;
                var result = TryAddNewBswMgrNeeds(out value);
                // Runs before the return, so if EvaluateResultForException throws for this result,
                // the caller never receives value. If it returns normally, value is handed back as
                // TryAddNewGeneric left it.
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// TryAddNewGeneric receives the factory and this kind's check and fills value. The
            /// first type argument names the concrete class to construct, and the second names the
            /// interface exposed through value.
            /// </summary>
            public ElementCheckResult TryAddNewBswMgrNeeds(out IBswMgrNeeds value)
            {
                return TryAddNewGeneric<BswMgrNeeds, IBswMgrNeeds>(
                    owner => new BswMgrNeeds(owner)
                    , checkAddNewBswMgrNeeds, out value);
            }
            /// <summary>
            /// Runs only the BswMgrNeeds check through CheckAddNewGeneric, with no factory, so a
            /// caller can ask whether an add would be allowed before trying. It reads the same
            /// field that TryAddNewBswMgrNeeds uses, so both give the same answer at the same
            /// moment.
            /// </summary>
            public ElementCheckResult CheckAddNewBswMgrNeeds()
            {
                return CheckAddNewGeneric(checkAddNewBswMgrNeeds);
            }

            /// <summary>
            /// Same throw-on-result pattern as AddNewBswMgrNeeds, applied to ComMgrUserNeeds.
            /// </summary>
            public IComMgrUserNeeds AddNewComMgrUserNeeds()
            {
                IComMgrUserNeeds value;
                var result = TryAddNewComMgrUserNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// Pairs the ComMgrUserNeeds constructor with checkAddNewComMgrUserNeeds. Putting
            /// another kind's check here would let this kind be added under the wrong rule.
            /// </summary>
            public ElementCheckResult TryAddNewComMgrUserNeeds(out IComMgrUserNeeds value)
            {
                return TryAddNewGeneric<ComMgrUserNeeds, IComMgrUserNeeds>(
                    owner => new ComMgrUserNeeds(owner)
                    , checkAddNewComMgrUserNeeds, out value);
            }
            /// <summary>
            /// Answers from the same check that TryAddNewComMgrUserNeeds consults, without adding
            /// anything to the list.
            /// </summary>
            public ElementCheckResult CheckAddNewComMgrUserNeeds()
            {
                return CheckAddNewGeneric(checkAddNewComMgrUserNeeds);
            }

            /// <summary>
            /// Throwing wrapper over TryAddNewCryptoServiceNeeds; value is returned only if
            /// EvaluateResultForException returns normally.
            /// </summary>
            public ICryptoServiceNeeds AddNewCryptoServiceNeeds()
            {
                ICryptoServiceNeeds value;
                var result = TryAddNewCryptoServiceNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// The factory and the check must both belong to CryptoServiceNeeds, matching this
            /// kind's CreateableTypes entry.
            /// </summary>
            public ElementCheckResult TryAddNewCryptoServiceNeeds(out ICryptoServiceNeeds value)
            {
                return TryAddNewGeneric<CryptoServiceNeeds, ICryptoServiceNeeds>(
                    owner => new CryptoServiceNeeds(owner)
                    , checkAddNewCryptoServiceNeeds, out value);
            }
            /// <summary>
            /// Check-only query for CryptoServiceNeeds that creates no element.
            /// </summary>
            public ElementCheckResult CheckAddNewCryptoServiceNeeds()
            {
                return CheckAddNewGeneric(checkAddNewCryptoServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticCommunicationManagerNeeds; the result is evaluated
            /// before value is returned.
            /// </summary>
            public IDiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds()
            {
                IDiagnosticCommunicationManagerNeeds value;
                var result = TryAddNewDiagnosticCommunicationManagerNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// Builds a DiagnosticCommunicationManagerNeeds on the owner only through
            /// TryAddNewGeneric, gated by that kind's own check field.
            /// </summary>
            public ElementCheckResult TryAddNewDiagnosticCommunicationManagerNeeds(out IDiagnosticCommunicationManagerNeeds value)
            {
                return TryAddNewGeneric<DiagnosticCommunicationManagerNeeds, IDiagnosticCommunicationManagerNeeds>(
                    owner => new DiagnosticCommunicationManagerNeeds(owner)
                    , checkAddNewDiagnosticCommunicationManagerNeeds, out value);
            }
            /// <summary>
            /// Lets a caller test whether a DiagnosticCommunicationManagerNeeds may be added
            /// without creating one.
            /// </summary>
            public ElementCheckResult CheckAddNewDiagnosticCommunicationManagerNeeds()
            {
                return CheckAddNewGeneric(checkAddNewDiagnosticCommunicationManagerNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticEventManagerNeeds, following the same order: try,
            /// evaluate, return.
            /// </summary>
            public IDiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds()
            {
                IDiagnosticEventManagerNeeds value;
                var result = TryAddNewDiagnosticEventManagerNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// The factory and check pair here must stay in step with the
            /// DiagnosticEventManagerNeeds entry in CreateableTypes, or the typed and
            /// runtime-chosen paths would behave differently.
            /// </summary>
            public ElementCheckResult TryAddNewDiagnosticEventManagerNeeds(out IDiagnosticEventManagerNeeds value)
            {
                return TryAddNewGeneric<DiagnosticEventManagerNeeds, IDiagnosticEventManagerNeeds>(
                    owner => new DiagnosticEventManagerNeeds(owner)
                    , checkAddNewDiagnosticEventManagerNeeds, out value);
            }
            /// <summary>
            /// Check-only query for DiagnosticEventManagerNeeds, reading the field captured in the
            /// constructor.
            /// </summary>
            public ElementCheckResult CheckAddNewDiagnosticEventManagerNeeds()
            {
                return CheckAddNewGeneric(checkAddNewDiagnosticEventManagerNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticEventNeeds; a result that EvaluateResultForException
            /// rejects ends the call before value is returned.
            /// </summary>
            public IDiagnosticEventNeeds AddNewDiagnosticEventNeeds()
            {
                IDiagnosticEventNeeds value;
                var result = TryAddNewDiagnosticEventNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
            /// <summary>
            /// Creates a DiagnosticEventNeeds through TryAddNewGeneric, using
            /// checkAddNewDiagnosticEventNeeds as its gate.
            /// </summary>
            public ElementCheckResult TryAddNewDiagnosticEventNeeds(out IDiagnosticEventNeeds value)
            {
                return TryAddNewGeneric<DiagnosticEventNeeds, IDiagnosticEventNeeds>(
                    owner => new DiagnosticEventNeeds(owner)
                    , checkAddNewDiagnosticEventNeeds, out value);
            }
            /// <summary>
            /// Reports the DiagnosticEventNeeds add check without touching the list.
            /// </summary>
            public ElementCheckResult CheckAddNewDiagnosticEventNeeds()
            {
                return CheckAddNewGeneric(checkAddNewDiagnosticEventNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticIoControlNeeds, built the same way:
            /// TryAddNewDiagnosticIoControlNeeds fills value, EvaluateResultForException inspects
            /// the result, and only then is value returned.
            /// </summary>
            public IDiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds()
            {
                IDiagnosticIoControlNeeds value;
                var result = TryAddNewDiagnosticIoControlNeeds(out value);
                BaseElement.EvaluateResultForException(result);
                return value;
            }
        }
    }
}
