/*
 * Supplies the factories and the add-permission checks for the service items list of
 * BswModuleDependency, whose entries are ServiceNeeds objects typed through IServiceNeeds. Each
 * private static factory builds one concrete ServiceNeeds subtype for a given owner, casting the
 * generic BaseElement owner to BswModuleDependency before constructing it. The nested checks class
 * keeps one expression per subtype that yields an ElementCheckResult for an element. Callers fold
 * extra conditions into that expression through the AddCheck methods and read a compiled delegate
 * through the matching property. A condition counts only in delegates read after it was
 * registered.
 */
#region Using Directives

using System;
using System.Linq.Expressions;
using System.Xml.Serialization;

using torneTec.SystemDesk.Entities.EntityFoundation.Change;
using torneTec.SystemDesk.Entities.EntityFoundation.Composition;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Extension;
using torneTec.SystemDesk.Entities.EntityFoundation.FeatureSupport;
using torneTec.SystemDesk.Entities.EntityFoundation.Hierarchy;
using torneTec.SystemDesk.Entities.EntityFoundation.ModelLoading;
using torneTec.SystemDesk.Entities.EntityFoundation.Persistence;
using torneTec.SystemDesk.Entities.EntityFoundation.Presentation;
using torneTec.SystemDesk.Entities.EntityFoundation.QueryHandling;

using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.ImplementationDataTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;

using IServiceNeeds = torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IServiceNeeds;
using ServiceNeedsSubtypes = torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using IBswModuleDependency = torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.IBswModuleDependency;
using BswModuleDependencyDescriptors = torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependencyDescriptors;

#endregion

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    #region Classes

    #region BswModuleDependency

    #region Descriptors

    #region ServiceItemsDescriptor

    public partial class BswModuleDependency
    {
        internal partial class ServiceItemsDescriptor : ListDescriptor<IServiceNeeds, ServiceNeedsSubtypes.ServiceNeeds>, BswModuleDependencyDescriptors.IServiceItemsDescriptor
        {
            /// <summary>
            /// All these factories share the signature BaseElement to concrete subtype, so they fit
            /// one delegate shape, Func&lt;BaseElement, T&gt;, no matter which subtype they build.
            /// </summary>
            private static ServiceNeedsSubtypes.ComMgrUserNeeds CreateComMgrUserNeeds(BaseElement owner)
            {
                // The explicit cast throws InvalidCastException if owner is any BaseElement other
                // than a BswModuleDependency. A null owner passes the cast and reaches the
                // constructor as null.
                return new ServiceNeedsSubtypes.ComMgrUserNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Same pattern as the factory above: cast the owner, then build a CryptoServiceNeeds
            /// for it.
            /// </summary>
            private static ServiceNeedsSubtypes.CryptoServiceNeeds CreateCryptoServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.CryptoServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// This method only constructs and returns the object. Any further placement of the
            /// item is left to whatever calls the factory.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticCommunicationManagerNeeds CreateDiagnosticCommunicationManagerNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticCommunicationManagerNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DiagnosticEventManagerNeeds. The cast has the same failure mode as every
            /// other factory here.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticEventManagerNeeds CreateDiagnosticEventManagerNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticEventManagerNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DiagnosticEventNeeds for the owning dependency. It does the same as the
            /// factory above but yields a different subtype.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticEventNeeds CreateDiagnosticEventNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticEventNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DiagnosticIoControlNeeds, again constructed with the cast owner.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticIoControlNeeds CreateDiagnosticIoControlNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticIoControlNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DiagnosticRoutineNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticRoutineNeeds CreateDiagnosticRoutineNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticRoutineNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DiagnosticValueNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.DiagnosticValueNeeds CreateDiagnosticValueNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DiagnosticValueNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a DltUserNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.DltUserNeeds CreateDltUserNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.DltUserNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an EcuStateMgrUserNeeds. Its add check has a registration method further down
            /// in the checks class.
            /// </summary>
            private static ServiceNeedsSubtypes.EcuStateMgrUserNeeds CreateEcuStateMgrUserNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.EcuStateMgrUserNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a FunctionInhibitionNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.FunctionInhibitionNeeds CreateFunctionInhibitionNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.FunctionInhibitionNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an NvBlockNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.NvBlockNeeds CreateNvBlockNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.NvBlockNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an ObdControlServiceNeeds. It and the four Obd factories that follow differ
            /// only in the subtype they construct.
            /// </summary>
            private static ServiceNeedsSubtypes.ObdControlServiceNeeds CreateObdControlServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.ObdControlServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an ObdInfoServiceNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.ObdInfoServiceNeeds CreateObdInfoServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.ObdInfoServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an ObdMonitorServiceNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.ObdMonitorServiceNeeds CreateObdMonitorServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.ObdMonitorServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an ObdPidServiceNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.ObdPidServiceNeeds CreateObdPidServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.ObdPidServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds an ObdRatioServiceNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.ObdRatioServiceNeeds CreateObdRatioServiceNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.ObdRatioServiceNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a SupervisedEntityNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.SupervisedEntityNeeds CreateSupervisedEntityNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.SupervisedEntityNeeds((BswModuleDependency)owner);
            }

            /// <summary>
            /// Builds a SyncTimeBaseMgrUserNeeds for the owning dependency.
            /// </summary>
            private static ServiceNeedsSubtypes.SyncTimeBaseMgrUserNeeds CreateSyncTimeBaseMgrUserNeeds(BaseElement owner)
            {
                return new ServiceNeedsSubtypes.SyncTimeBaseMgrUserNeeds((BswModuleDependency)owner);
            }

            internal partial class ServiceItemsChecks : ListDescriptor<IServiceNeeds, ServiceNeedsSubtypes.ServiceNeeds>.Checks
            {


                #region Declaration of checks
                /// <summary>
                /// These fields have no initializer, so each starts as null. The first AddCheck
                /// call for a subtype therefore passes null as the existing expression to
                /// CombineWithoutParam. Each field is only ever replaced, never edited in place,
                /// because expression trees are immutable.
                /// </summary>
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewBswMgrNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewComMgrUserNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewCryptoServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticCommunicationManagerNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticEventManagerNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticEventNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticIoControlNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticRoutineNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDiagnosticValueNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewDltUserNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewEcuStateMgrUserNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewFunctionInhibitionNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewNvBlockNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewObdControlServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewObdInfoServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewObdMonitorServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewObdPidServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewObdRatioServiceNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSupervisedEntityNeeds;
                Expression<Func<BaseElement, ElementCheckResult>> checkAddNewSyncTimeBaseMgrUserNeeds;
                #endregion

                #region Implementation of checks

                /// <summary>
                /// Registers one more condition on whether a BswMgrNeeds may be added. Registering
                /// twice keeps both conditions, since the new one is combined with whatever is
                /// already stored.
                /// </summary>
                internal void AddCheckAddNewBswMgrNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // The stored expression goes first and the new one second, so the order of
                    // registration is kept in the combined tree. The result replaces the field.
                    checkAddNewBswMgrNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewBswMgrNeeds, customCheckAddNew);
                }

                /// <summary>
                /// No field backs the delegate. Each read compiles the expression as it stands at
                /// that moment.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewBswMgrNeeds
                {
                    get
                    {
                        // A delegate obtained here is built from the tree held now. Checks
                        // registered after this read are missing from that delegate and appear
                        // only in one read later.
                        return ExpressionHelper.CompileExpression(checkAddNewBswMgrNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a ComMgrUserNeeds. It combines the same way as the
                /// BswMgrNeeds method.
                /// </summary>
                internal void AddCheckAddNewComMgrUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // Stored expression first, custom condition second, and the result overwrites
                    // the field.
                    checkAddNewComMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewComMgrUserNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the ComMgrUserNeeds check afresh on every read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewComMgrUserNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewComMgrUserNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a CryptoServiceNeeds.
                /// </summary>
                internal void AddCheckAddNewCryptoServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewCryptoServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewCryptoServiceNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Returns a newly compiled delegate for the current CryptoServiceNeeds expression.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewCryptoServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewCryptoServiceNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticCommunicationManagerNeeds.
                /// </summary>
                internal void AddCheckAddNewDiagnosticCommunicationManagerNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticCommunicationManagerNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticCommunicationManagerNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the DiagnosticCommunicationManagerNeeds expression held at the time of
                /// the read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticCommunicationManagerNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticCommunicationManagerNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticEventManagerNeeds.
                /// </summary>
                internal void AddCheckAddNewDiagnosticEventManagerNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticEventManagerNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticEventManagerNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DiagnosticEventManagerNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticEventManagerNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticEventManagerNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticEventNeeds. Its field is separate from
                /// the DiagnosticEventManagerNeeds one, so conditions never leak between the two.
                /// </summary>
                internal void AddCheckAddNewDiagnosticEventNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticEventNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticEventNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DiagnosticEventNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticEventNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticEventNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticIoControlNeeds.
                /// </summary>
                internal void AddCheckAddNewDiagnosticIoControlNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticIoControlNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticIoControlNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DiagnosticIoControlNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticIoControlNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticIoControlNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticRoutineNeeds.
                /// </summary>
                internal void AddCheckAddNewDiagnosticRoutineNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticRoutineNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticRoutineNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DiagnosticRoutineNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticRoutineNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticRoutineNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DiagnosticValueNeeds.
                /// </summary>
                internal void AddCheckAddNewDiagnosticValueNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDiagnosticValueNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDiagnosticValueNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DiagnosticValueNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDiagnosticValueNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDiagnosticValueNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding a DltUserNeeds.
                /// </summary>
                internal void AddCheckAddNewDltUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewDltUserNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewDltUserNeeds, customCheckAddNew);
                }

                /// <summary>
                /// Compiles the current DltUserNeeds check on each get.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewDltUserNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression(checkAddNewDltUserNeeds);
                    }
                }




                
                /// <summary>
                /// Adds a condition for adding an EcuStateMgrUserNeeds, combining it with the
                /// expression already held in its field.
                /// </summary>
                internal void AddCheckAddNewEcuStateMgrUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // As with the other registrations, the stored expression goes first. The
                    // combined result replaces the field for every later use.
                    checkAddNewEcuStateMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewEcuStateMgrUserNeeds, customCheckAddNew);
                }

                #endregion
            }

        }

    }

    #endregion

    #endregion

    #endregion

    #endregion

}
