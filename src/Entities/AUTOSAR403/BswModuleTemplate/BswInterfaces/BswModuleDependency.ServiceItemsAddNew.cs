/*
 * Adds creation entry points to the list descriptor for the service items of a
 * BswModuleDependency, with one group of methods for each concrete kind of service needs the list
 * may hold. TryAddNew passes a constructor lambda and a per-kind check field to the inherited
 * TryAddNewGeneric, returns an ElementCheckResult, and hands back the new element as an out value.
 * AddNew calls TryAddNew and gives that result to BaseElement.EvaluateResultForException before
 * returning the element. CheckAddNew passes the same check field to CheckAddNewGeneric with no
 * factory, so TryAddNew and CheckAddNew for a kind consult one shared rule. A closing static
 * factory builds BswMgrNeeds elements for a given owner.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using System.Linq.Expressions;

    public partial class BswModuleDependency : Identifiable, IBswModuleDependency
    {
        internal new partial class ServiceItemsDescriptor : ListDescriptor<IServiceNeeds, ServiceNeeds>, BswModuleDependencyDescriptors.IServiceItemsDescriptor
        {
            /// <summary>
            /// Returns the outcome of the check and places the created element, typed as its
            /// interface, in value; what value holds when the check rejects the add is decided
            /// inside TryAddNewGeneric.
            /// </summary>
            public ElementCheckResult TryAddNewDiagnosticIoControlNeeds(out IDiagnosticIoControlNeeds value)
            {
                // The first type argument is the concrete class the lambda constructs and the
                // second is the interface type of the out parameter; the lambda's owner argument
                // is supplied by TryAddNewGeneric, not chosen here.
                return this.TryAddNewGeneric<DiagnosticIoControlNeeds, IDiagnosticIoControlNeeds>((BaseElement owner) => { return new DiagnosticIoControlNeeds((BaseElement)owner); }, this.checkAddNewDiagnosticIoControlNeeds, out value);
            }

            /// <summary>
            /// Lets a caller ask whether a DiagnosticIoControlNeeds could be added without building
            /// one, since only the check field is handed over and no constructor lambda.
            /// </summary>
            public ElementCheckResult CheckAddNewDiagnosticIoControlNeeds()
            {
                // Uses the same field that TryAddNewDiagnosticIoControlNeeds passes, so changing
                // checkAddNewDiagnosticIoControlNeeds changes the answer of both methods together.
                return this.CheckAddNewGeneric(this.checkAddNewDiagnosticIoControlNeeds);
            }

            /// <summary>
            /// Gives the element itself rather than a result code, for callers that do not want to
            /// inspect an ElementCheckResult.
            /// </summary>
            public IDiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds()
            {
                IDiagnosticRoutineNeeds value;
                // The result is not returned from here but given to
                // BaseElement.EvaluateResultForException; the return below is reached only if that
                // call comes back, so the handling of a rejected add lives in that helper.
                BaseElement.EvaluateResultForException(this.TryAddNewDiagnosticRoutineNeeds(out value));
                // Whatever TryAddNewDiagnosticRoutineNeeds assigned to its out parameter; C#
                // requires that assignment before the call returns, so value is always definitely
                // assigned here.
                return value;
            }

            public ElementCheckResult TryAddNewDiagnosticRoutineNeeds(out IDiagnosticRoutineNeeds value)
            {
                // Each kind pairs its own concrete class, interface and check field; mixing them
                // between kinds would run one kind's check while building another kind's element.
                return this.TryAddNewGeneric<DiagnosticRoutineNeeds, IDiagnosticRoutineNeeds>((BaseElement owner) => { return new DiagnosticRoutineNeeds((BaseElement)owner); }, this.checkAddNewDiagnosticRoutineNeeds, out value);
            }

            public ElementCheckResult CheckAddNewDiagnosticRoutineNeeds()
            {
                // Same question as TryAddNewDiagnosticRoutineNeeds asks before constructing,
                // answered without creating anything.
                return this.CheckAddNewGeneric(this.checkAddNewDiagnosticRoutineNeeds);
            }

            public IDiagnosticValueNeeds AddNewDiagnosticValueNeeds()
            {
                IDiagnosticValueNeeds value;
                // Follows the same route as the other AddNew methods: the Try variant creates the
                // element, and this line only passes on its check result.
                BaseElement.EvaluateResultForException(this.TryAddNewDiagnosticValueNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewDiagnosticValueNeeds(out IDiagnosticValueNeeds value)
            {
                // The cast inside the lambda keeps the argument typed as BaseElement, so the
                // DiagnosticValueNeeds constructor that takes a BaseElement owner is the one
                // chosen.
                return this.TryAddNewGeneric<DiagnosticValueNeeds, IDiagnosticValueNeeds>((BaseElement owner) => { return new DiagnosticValueNeeds((BaseElement)owner); }, this.checkAddNewDiagnosticValueNeeds, out value);
            }

            public ElementCheckResult CheckAddNewDiagnosticValueNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDiagnosticValueNeeds);
            }

            public IDltUserNeeds AddNewDltUserNeeds()
            {
                IDltUserNeeds value;
                // DltUserNeeds uses the same pair of steps: attempt through the Try method, then
                // evaluate the result before handing out the element.
                BaseElement.EvaluateResultForException(this.TryAddNewDltUserNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewDltUserNeeds(out IDltUserNeeds value)
            {
                // TryAddNewGeneric receives the factory only as a delegate, so the constructor
                // runs only when that helper decides to call it after the check field is
                // consulted.
                return this.TryAddNewGeneric<DltUserNeeds, IDltUserNeeds>((BaseElement owner) => { return new DltUserNeeds((BaseElement)owner); }, this.checkAddNewDltUserNeeds, out value);
            }

            public ElementCheckResult CheckAddNewDltUserNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewDltUserNeeds);
            }

            public IEcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds()
            {
                IEcuStateMgrUserNeeds value;
                // If the Try call fails and the evaluation call returns normally, the value
                // returned below is whatever the Try method left in its out parameter.
                BaseElement.EvaluateResultForException(this.TryAddNewEcuStateMgrUserNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewEcuStateMgrUserNeeds(out IEcuStateMgrUserNeeds value)
            {
                // Builds EcuStateMgrUserNeeds through the generic helper with
                // checkAddNewEcuStateMgrUserNeeds as its rule.
                return this.TryAddNewGeneric<EcuStateMgrUserNeeds, IEcuStateMgrUserNeeds>((BaseElement owner) => { return new EcuStateMgrUserNeeds((BaseElement)owner); }, this.checkAddNewEcuStateMgrUserNeeds, out value);
            }

            public ElementCheckResult CheckAddNewEcuStateMgrUserNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewEcuStateMgrUserNeeds);
            }

            public IFunctionInhibitionNeeds AddNewFunctionInhibitionNeeds()
            {
                IFunctionInhibitionNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewFunctionInhibitionNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewFunctionInhibitionNeeds(out IFunctionInhibitionNeeds value)
            {
                // FunctionInhibitionNeeds follows the same factory and check pairing as every kind
                // above.
                return this.TryAddNewGeneric<FunctionInhibitionNeeds, IFunctionInhibitionNeeds>((BaseElement owner) => { return new FunctionInhibitionNeeds((BaseElement)owner); }, this.checkAddNewFunctionInhibitionNeeds, out value);
            }

            public ElementCheckResult CheckAddNewFunctionInhibitionNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewFunctionInhibitionNeeds);
            }

            public INvBlockNeeds AddNewNvBlockNeeds()
            {
                INvBlockNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewNvBlockNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewNvBlockNeeds(out INvBlockNeeds value)
            {
                // NvBlockNeeds elements are created and checked through the same generic helper,
                // typed out as INvBlockNeeds.
                return this.TryAddNewGeneric<NvBlockNeeds, INvBlockNeeds>((BaseElement owner) => { return new NvBlockNeeds((BaseElement)owner); }, this.checkAddNewNvBlockNeeds, out value);
            }

            public ElementCheckResult CheckAddNewNvBlockNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewNvBlockNeeds);
            }

            public IObdControlServiceNeeds AddNewObdControlServiceNeeds()
            {
                IObdControlServiceNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewObdControlServiceNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewObdControlServiceNeeds(out IObdControlServiceNeeds value)
            {
                // The OBD kinds that start here each have their own class, interface and check
                // field, even though their method bodies are otherwise identical.
                return this.TryAddNewGeneric<ObdControlServiceNeeds, IObdControlServiceNeeds>((BaseElement owner) => { return new ObdControlServiceNeeds((BaseElement)owner); }, this.checkAddNewObdControlServiceNeeds, out value);
            }

            public ElementCheckResult CheckAddNewObdControlServiceNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewObdControlServiceNeeds);
            }

            public IObdInfoServiceNeeds AddNewObdInfoServiceNeeds()
            {
                IObdInfoServiceNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewObdInfoServiceNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewObdInfoServiceNeeds(out IObdInfoServiceNeeds value)
            {
                // Pairs ObdInfoServiceNeeds with checkAddNewObdInfoServiceNeeds; the check field
                // is not shared with the other OBD kinds.
                return this.TryAddNewGeneric<ObdInfoServiceNeeds, IObdInfoServiceNeeds>((BaseElement owner) => { return new ObdInfoServiceNeeds((BaseElement)owner); }, this.checkAddNewObdInfoServiceNeeds, out value);
            }

            public ElementCheckResult CheckAddNewObdInfoServiceNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewObdInfoServiceNeeds);
            }

            public IObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds()
            {
                IObdMonitorServiceNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewObdMonitorServiceNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewObdMonitorServiceNeeds(out IObdMonitorServiceNeeds value)
            {
                // Pairs ObdMonitorServiceNeeds with its own check field, as with the other OBD
                // kinds.
                return this.TryAddNewGeneric<ObdMonitorServiceNeeds, IObdMonitorServiceNeeds>((BaseElement owner) => { return new ObdMonitorServiceNeeds((BaseElement)owner); }, this.checkAddNewObdMonitorServiceNeeds, out value);
            }

            public ElementCheckResult CheckAddNewObdMonitorServiceNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewObdMonitorServiceNeeds);
            }

            public IObdPidServiceNeeds AddNewObdPidServiceNeeds()
            {
                IObdPidServiceNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewObdPidServiceNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewObdPidServiceNeeds(out IObdPidServiceNeeds value)
            {
                // Pairs ObdPidServiceNeeds with checkAddNewObdPidServiceNeeds.
                return this.TryAddNewGeneric<ObdPidServiceNeeds, IObdPidServiceNeeds>((BaseElement owner) => { return new ObdPidServiceNeeds((BaseElement)owner); }, this.checkAddNewObdPidServiceNeeds, out value);
            }

            public ElementCheckResult CheckAddNewObdPidServiceNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewObdPidServiceNeeds);
            }

            public IObdRatioServiceNeeds AddNewObdRatioServiceNeeds()
            {
                IObdRatioServiceNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewObdRatioServiceNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewObdRatioServiceNeeds(out IObdRatioServiceNeeds value)
            {
                // Pairs ObdRatioServiceNeeds with checkAddNewObdRatioServiceNeeds.
                return this.TryAddNewGeneric<ObdRatioServiceNeeds, IObdRatioServiceNeeds>((BaseElement owner) => { return new ObdRatioServiceNeeds((BaseElement)owner); }, this.checkAddNewObdRatioServiceNeeds, out value);
            }

            public ElementCheckResult CheckAddNewObdRatioServiceNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewObdRatioServiceNeeds);
            }

            public ISupervisedEntityNeeds AddNewSupervisedEntityNeeds()
            {
                ISupervisedEntityNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewSupervisedEntityNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewSupervisedEntityNeeds(out ISupervisedEntityNeeds value)
            {
                // SupervisedEntityNeeds follows the same pairing of constructor lambda and check
                // field.
                return this.TryAddNewGeneric<SupervisedEntityNeeds, ISupervisedEntityNeeds>((BaseElement owner) => { return new SupervisedEntityNeeds((BaseElement)owner); }, this.checkAddNewSupervisedEntityNeeds, out value);
            }

            public ElementCheckResult CheckAddNewSupervisedEntityNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewSupervisedEntityNeeds);
            }

            public ISyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds()
            {
                ISyncTimeBaseMgrUserNeeds value;
                BaseElement.EvaluateResultForException(this.TryAddNewSyncTimeBaseMgrUserNeeds(out value));
                return value;
            }

            public ElementCheckResult TryAddNewSyncTimeBaseMgrUserNeeds(out ISyncTimeBaseMgrUserNeeds value)
            {
                // SyncTimeBaseMgrUserNeeds is the last kind handled through a lambda passed to
                // TryAddNewGeneric.
                return this.TryAddNewGeneric<SyncTimeBaseMgrUserNeeds, ISyncTimeBaseMgrUserNeeds>((BaseElement owner) => { return new SyncTimeBaseMgrUserNeeds((BaseElement)owner); }, this.checkAddNewSyncTimeBaseMgrUserNeeds, out value);
            }

            public ElementCheckResult CheckAddNewSyncTimeBaseMgrUserNeeds()
            {
                return this.CheckAddNewGeneric(this.checkAddNewSyncTimeBaseMgrUserNeeds);
            }

            /// <summary>
            /// Has the same shape as the lambdas above, taking an owner and returning the new
            /// element, so it fits wherever a factory from BaseElement to BswMgrNeeds is expected.
            /// </summary>
            private static BswMgrNeeds CreateBswMgrNeeds(BaseElement owner)
            {
                // Passes the owner straight to the constructor without consulting any check field;
                // any checking must happen in whatever calls this factory.
                return new BswMgrNeeds((BaseElement)owner);
            }
        }
    }
}
