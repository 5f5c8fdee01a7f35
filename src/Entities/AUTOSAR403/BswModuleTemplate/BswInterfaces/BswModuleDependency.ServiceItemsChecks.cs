/*
 * Keeps, for each kind of service need that can be added to the ServiceItems list of a
 * BswModuleDependency, a check expression that takes a BaseElement and yields an
 * ElementCheckResult. The nested ServiceItemsChecks class extends the Checks class of the
 * ListDescriptor over IServiceNeeds and ServiceNeeds, and sits inside ServiceItemsDescriptor
 * within the partial BswModuleDependency. Each AddCheckAddNew method folds a caller-supplied
 * expression into the stored expression for its kind through ExpressionHelper.CombineWithoutParam.
 * Each matching CheckAddNew property hands the current stored expression to
 * ExpressionHelper.CompileExpression to get a callable delegate. A custom check therefore has to
 * be registered before the delegate is fetched if it is to take part in it.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    using System;
    using System.Linq.Expressions;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CustomData;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.DataMapping;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.DeepCopy;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.Equality;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.Multiplicity;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.Workspace;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.XmlSerialization;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.ARPackaging.DependencyOnArtifact;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractStructure.HeaderFile.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractStructure.ImplementationProgrammingLanguage.ImplementationDataTypeSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractStructure.ImplementationProgrammingLanguage.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractStructure.StructureElements.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.GenericVariantHandling.CalibrationVariantLinkComputationSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.VariantBinding.BindingTimeSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.ComManagerM2.ComManagerM2Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.DemManagerM2.DemManagerM2Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.DiagnosticServices.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.DiagnosticServices.UdsServices.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.DiagnosticServicesCore.DcmDi.DcmDiSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticConfigurationArch.DiagnosticServicesCore.DcmProcessingConditions.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticExtractTemplate.DiagnosticExtractTemplateSubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DiagnosticExtract.DiagnosticMapping.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.DocumentationOnM1.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.EcuTemplate.EcucDestinationURISubtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.MetaModel.MethodsOnM1.Subtypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Platform.ACG.Concept;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Platform.ACG.PartsCollector;
    using torneTec.SystemDesk.Entities.AUTOSAR403.RecordAPI.TemplatesM2;
    using torneTec.SystemDesk.Entities.AUTOSAR403.RecordAPI.TemplatesM2.ImplementationDataTypeMapping.ImplementationDataTypeMappingSubtypes;
    
    
    #region Members of parent element BswModuleDependency
    
    /// <summary>
    /// A class that represents Bsw Module Dependencies
    /// </summary>
    public partial class BswModuleDependency : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, GenericStructure.GeneralTemplateClasses.IIdentifiable, GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, Documentation.TextModel.XrefSubtypes.IReferrableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, GenericStructure.GeneralTemplateClasses.IReferrable, IBswModuleDependency
    {
        /// <summary>
        /// Descriptor class of the <see cref="BswModuleDependency"/> entity class
        /// </summary>
        internal partial class ServiceItemsDescriptor : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<CommonStructure.ServiceNeeds.IServiceNeeds, CommonStructure.ServiceNeeds.ServiceNeeds>, BswInterfaces.BswModuleDependencyDescriptors.IServiceItemsDescriptor
        {
            /// <summary>
            /// Multiplicity checks of the <see cref="BswModuleDependency.ServiceItems"/> attribute
            /// </summary>
            internal partial class ServiceItemsChecks : torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ListDescriptor<CommonStructure.ServiceNeeds.IServiceNeeds, CommonStructure.ServiceNeeds.ServiceNeeds>.Checks
            {
                /// <summary>
                /// Gives read-only access to the check for adding an EcuStateMgrUserNeeds item. The
                /// delegate is built from whatever checkAddNewEcuStateMgrUserNeeds holds at the
                /// moment of the read, with BaseElement as the input type.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewEcuStateMgrUserNeeds
                {
                    get
                    {
                        // The helper is called on every read and nothing here keeps its result, so
                        // a caller that runs the check many times can hold on to the returned
                        // delegate instead of reading the property again.
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewEcuStateMgrUserNeeds);
                    }
                }
                
                /// <summary>
                /// Registers an extra check for adding FunctionInhibitionNeeds. The stored
                /// expression is replaced by the combined one, so calling this several times chains
                /// each new expression onto everything registered before, in call order.
                /// </summary>
                internal void AddCheckAddNewFunctionInhibitionNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // The current field value is passed first and the custom expression second.
                    // After the assignment, the field no longer refers to the earlier expression
                    // object.
                    checkAddNewFunctionInhibitionNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewFunctionInhibitionNeeds, customCheckAddNew);
                }
                
                /// <summary>
                /// Reading this after AddCheckAddNewFunctionInhibitionNeeds yields a delegate built
                /// from the combined expression. A delegate fetched earlier was built from the
                /// older expression object, which System.Linq.Expressions trees never change, so it
                /// does not pick up later additions.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewFunctionInhibitionNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewFunctionInhibitionNeeds);
                    }
                }
                
                /// <summary>
                /// The parameter is typed as Expression of the delegate type, so a lambda passed
                /// here is captured by the compiler as an expression tree rather than as a compiled
                /// delegate, which is what lets it be combined with the stored one.
                /// </summary>
                internal void AddCheckAddNewNvBlockNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    // The combined expression replaces the stored one for NvBlockNeeds only. The
                    // checks for the other kinds of service need live in their own fields and are
                    // not touched.
                    checkAddNewNvBlockNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewNvBlockNeeds, customCheckAddNew);
                }
                
                /// <summary>
                /// Supplies the check for adding an NvBlockNeeds item. The caller invokes the
                /// returned delegate with a BaseElement and receives an ElementCheckResult.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewNvBlockNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewNvBlockNeeds);
                    }
                }
                
                /// <summary>
                /// Each of the Obd service need kinds (Control, Info, Monitor, Pid and Ratio) has
                /// its own field, so a check registered here for ObdControlServiceNeeds does not
                /// apply to the other four.
                /// </summary>
                internal void AddCheckAddNewObdControlServiceNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewObdControlServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewObdControlServiceNeeds, customCheckAddNew);
                }
                
                /// <summary>
                /// For example, after two calls to AddCheckAddNewObdControlServiceNeeds with
                /// expressions A and B, this property compiles
                /// CombineWithoutParam(CombineWithoutParam(initial, A), B).
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewObdControlServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewObdControlServiceNeeds);
                    }
                }
                
                internal void AddCheckAddNewObdInfoServiceNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewObdInfoServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewObdInfoServiceNeeds, customCheckAddNew);
                }
                
                internal Func<BaseElement, ElementCheckResult> CheckAddNewObdInfoServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewObdInfoServiceNeeds);
                    }
                }
                
                /// <summary>
                /// Uses the same read-then-assign step on its own field. The order in which several
                /// custom checks are added decides how they nest in the calls to
                /// CombineWithoutParam.
                /// </summary>
                internal void AddCheckAddNewObdMonitorServiceNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewObdMonitorServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewObdMonitorServiceNeeds, customCheckAddNew);
                }
                
                internal Func<BaseElement, ElementCheckResult> CheckAddNewObdMonitorServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewObdMonitorServiceNeeds);
                    }
                }
                
                internal void AddCheckAddNewObdPidServiceNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewObdPidServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewObdPidServiceNeeds, customCheckAddNew);
                }
                
                internal Func<BaseElement, ElementCheckResult> CheckAddNewObdPidServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewObdPidServiceNeeds);
                    }
                }
                
                /// <summary>
                /// Adds to the ObdRatioServiceNeeds check in the same way. Each call widens that
                /// one stored expression, and there is no method here that removes an expression
                /// once it has been combined in.
                /// </summary>
                internal void AddCheckAddNewObdRatioServiceNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewObdRatioServiceNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewObdRatioServiceNeeds, customCheckAddNew);
                }
                
                internal Func<BaseElement, ElementCheckResult> CheckAddNewObdRatioServiceNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewObdRatioServiceNeeds);
                    }
                }
                
                internal void AddCheckAddNewSupervisedEntityNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewSupervisedEntityNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewSupervisedEntityNeeds, customCheckAddNew);
                }
                
                /// <summary>
                /// Returns the SupervisedEntityNeeds check compiled from the field as it stands
                /// when this getter runs.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewSupervisedEntityNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewSupervisedEntityNeeds);
                    }
                }
                
                internal void AddCheckAddNewSyncTimeBaseMgrUserNeeds (Expression<Func<BaseElement, ElementCheckResult>> customCheckAddNew)
                {
                    checkAddNewSyncTimeBaseMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkAddNewSyncTimeBaseMgrUserNeeds, customCheckAddNew);
                }
                
                /// <summary>
                /// As with every other property in this class, the helper is called again on each
                /// access, so the result reflects every AddCheckAddNewSyncTimeBaseMgrUserNeeds call
                /// made before this read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckAddNewSyncTimeBaseMgrUserNeeds
                {
                    get
                    {
                        return ExpressionHelper.CompileExpression<BaseElement>(checkAddNewSyncTimeBaseMgrUserNeeds);
                    }
                }
            }
        }
    }
    #endregion
}
