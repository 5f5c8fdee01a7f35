using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
   [ContextID(Context.SoftwareModels, 1000, 125)]
   [DataContract(IsReference=true)]
   public partial class BswServiceDependency : ARObject, IBswServiceDependency
   {
      #region Ident descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IBswServiceDependencyIdent, BswServiceDependencyIdent> identDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IBswServiceDependencyIdent> Ident
      {
         [GeneratedCode("AR", "")]
         get
         {
            identDescriptor = identDescriptor ?? new CreateablePropertyDescriptor<IBswServiceDependencyIdent, BswServiceDependencyIdent>();

            if (!identDescriptor.IsInitialized)
            {
               identDescriptor.Initialize(this, IdentStatic, 
                                          () => { return new BswServiceDependencyIdent(ElementNameHelper.CreateNewDefaultName(this, "Ident"), this); },
                                          true, false);
            }
            return identDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic IdentStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IPropertyDescriptorStatic descriptor = BswServiceDependencyStatic.Ident;
            if (descriptor == null)
            {
               descriptor = new PropertyDescriptorStatic("Ident");
               BswServiceDependencyStatic.Ident = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region AssignedDatas descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment> assignedDatasDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IRoleBasedDataAssignment> AssignedDatas
      {
         [GeneratedCode("AR", "")]
         get
         {
            assignedDatasDescriptor = assignedDatasDescriptor ?? new CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment>();

            if (!assignedDatasDescriptor.IsInitialized)
            {
               assignedDatasDescriptor.Initialize(this, AssignedDatasStatic, () => { return new RoleBasedDataAssignment(this); },
                  true, 0, 255);
            }
            return assignedDatasDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic AssignedDatasStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IListDescriptorStatic descriptor = BswServiceDependencyStatic.AssignedDatas;
            if (descriptor == null)
            {
               descriptor = new ListDescriptorStatic("AssignedDatas");
               BswServiceDependencyStatic.AssignedDatas = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region AssignedEntryRoles descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateableListDescriptor<IRoleBasedBswModuleEntryAssignment, RoleBasedBswModuleEntryAssignment> assignedEntryRolesDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IRoleBasedBswModuleEntryAssignment> AssignedEntryRoles
      {
         [GeneratedCode("AR", "")]
         get
         {
            assignedEntryRolesDescriptor = assignedEntryRolesDescriptor ?? new CreateableListDescriptor<IRoleBasedBswModuleEntryAssignment, RoleBasedBswModuleEntryAssignment>();

            if (!assignedEntryRolesDescriptor.IsInitialized)
            {
               assignedEntryRolesDescriptor.Initialize(this, AssignedEntryRolesStatic, () => { return new RoleBasedBswModuleEntryAssignment(this); },
                  true, 0, 255);
            }
            return assignedEntryRolesDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic AssignedEntryRolesStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IListDescriptorStatic descriptor = BswServiceDependencyStatic.AssignedEntryRoles;
            if (descriptor == null)
            {
               descriptor = new ListDescriptorStatic("AssignedEntryRoles");
               BswServiceDependencyStatic.AssignedEntryRoles = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region ServiceNeeds descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private ServiceNeedsDescriptor serviceNeedsDescriptor;

      [GeneratedCode("AR", "")]
      public BswServiceDependencyDescriptors.IServiceNeedsDescriptor ServiceNeeds
      {
         [GeneratedCode("AR", "")]
         get
         {
            serviceNeedsDescriptor = serviceNeedsDescriptor ?? new ServiceNeedsDescriptor();

            if (!serviceNeedsDescriptor.IsInitialized)
            {
               serviceNeedsDescriptor.Initialize(this, ServiceNeedsStatic, true, false);
            }
            return serviceNeedsDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic ServiceNeedsStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IPropertyDescriptorStatic descriptor = BswServiceDependencyStatic.ServiceNeeds;
            if (descriptor == null)
            {
               descriptor = new PropertyDescriptorStatic("ServiceNeeds");
               BswServiceDependencyStatic.ServiceNeeds = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region VariationPoint descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
         [GeneratedCode("AR", "")]
         get
         {
            variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();

            if (!variationPointDescriptor.IsInitialized)
            {
               variationPointDescriptor.Initialize(this, VariationPointStatic, 
                                          () => { return new VariationPoint(this); },
                                          true, false);
            }
            return variationPointDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic VariationPointStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IPropertyDescriptorStatic descriptor = BswServiceDependencyStatic.VariationPoint;
            if (descriptor == null)
            {
               descriptor = new PropertyDescriptorStatic("VariationPoint");
               BswServiceDependencyStatic.VariationPoint = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region AssignedDataTypes descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateableListDescriptor<IRoleBasedDataTypeAssignment, RoleBasedDataTypeAssignment> assignedDataTypesDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IRoleBasedDataTypeAssignment> AssignedDataTypes
      {
         [GeneratedCode("AR", "")]
         get
         {
            assignedDataTypesDescriptor = assignedDataTypesDescriptor ?? new CreateableListDescriptor<IRoleBasedDataTypeAssignment, RoleBasedDataTypeAssignment>();

            if (!assignedDataTypesDescriptor.IsInitialized)
            {
               assignedDataTypesDescriptor.Initialize(this, AssignedDataTypesStatic, () => { return new RoleBasedDataTypeAssignment(this); },
                  true, 0, 255);
            }
            return assignedDataTypesDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic AssignedDataTypesStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IListDescriptorStatic descriptor = BswServiceDependencyStatic.AssignedDataTypes;
            if (descriptor == null)
            {
               descriptor = new ListDescriptorStatic("AssignedDataTypes");
               BswServiceDependencyStatic.AssignedDataTypes = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region DiagnosticRelevance descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private PrimitiveDescriptor<ServiceDiagnosticRelevanceEnum> diagnosticRelevanceDescriptor;

      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<ServiceDiagnosticRelevanceEnum> DiagnosticRelevance
      {
         [GeneratedCode("AR", "")]
         get
         {
            diagnosticRelevanceDescriptor = diagnosticRelevanceDescriptor ?? new PrimitiveDescriptor<ServiceDiagnosticRelevanceEnum>();

            if (!diagnosticRelevanceDescriptor.IsInitialized)
            {
               diagnosticRelevanceDescriptor.Initialize(this, DiagnosticRelevanceStatic, 
                                          true, false, null);
            }
            return diagnosticRelevanceDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic DiagnosticRelevanceStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IPrimitiveDescriptorStatic descriptor = BswServiceDependencyStatic.DiagnosticRelevance;
            if (descriptor == null)
            {
               descriptor = new PrimitiveDescriptorStatic("DiagnosticRelevance");
               BswServiceDependencyStatic.DiagnosticRelevance = descriptor;
            }
            return descriptor;
         }
      }   
   
      #endregion

      #region SymbolicNameProps descriptor

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<ISymbolicNameProps, SymbolicNameProps> symbolicNamePropsDescriptor;

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<ISymbolicNameProps> SymbolicNameProps
      {
         [GeneratedCode("AR", "")]
         get
         {
            symbolicNamePropsDescriptor = symbolicNamePropsDescriptor ?? new CreateablePropertyDescriptor<ISymbolicNameProps, SymbolicNameProps>();

            if (!symbolicNamePropsDescriptor.IsInitialized)
            {
               symbolicNamePropsDescriptor.Initialize(this, SymbolicNamePropsStatic, 
                                          () => { return new SymbolicNameProps(ElementNameHelper.CreateNewDefaultName(this, "SymbolicNameProps"), this); },
                                          true, false);
            }
            return symbolicNamePropsDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic SymbolicNamePropsStatic
      {
         [GeneratedCode("AR", "")]
         get
         {
            IPropertyDescriptorStatic descriptor = BswServiceDependencyStatic.SymbolicNameProps;
            if (descriptor == null)
            {
               descriptor = new PropertyDescriptorStatic("SymbolicNameProps");
               BswServiceDependencyStatic.SymbolicNameProps = descriptor;
            }
            return descriptor;
         }
      }      
   
      #endregion

      #region Split carrier fields

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
      private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

      [TransientField]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

      #endregion

#region Transient fields, Methods
#region Auto generated
      ///
      /// <summary>
      /// Initializes a new instance of the <see cref="BswServiceDependency"/> class.
      /// </summary>
      /// 
      /// <param name="owner">Parent element.</param>
      /// 
      [GeneratedCode("AR", "")]
      public BswServiceDependency(BaseElement owner)
         : base(owner)
      {
      }
   
      ///
      /// <summary>
      /// Initializes a new instance of the <see cref="BswServiceDependency"/> class.
      /// </summary>
      /// 
      /// <param name="source">The source element to copy from.</param>
      ///
      /// <param name="newOwner">Parent element.</param>
      /// 
      /// <param name="copyProtocol">Information regarding the context of copying.</param>
      /// 
      [GeneratedCode("AR", "")]
      protected BswServiceDependency(BswServiceDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base((ARObject) source, newOwner, copyProtocol)
      {         
      }

      /// <summary>
      /// Retrieves all the splitables of the element
      /// </summary>
      /// <returns>A collection of splitable sub-elements</returns>
      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!IsSplitable)
         {
            yield break;
         }

         foreach (ISplittable splittable in base.GetSplittables())
         {
            yield return splittable;
         }

         foreach (IRoleBasedDataTypeAssignment element in AssignedDataTypes)
         {
            yield return element;
         }

         foreach (IRoleBasedDataAssignment element in AssignedDatas)
         {
            yield return element;
         }

         foreach (IRoleBasedBswModuleEntryAssignment element in AssignedEntryRoles)
         {
            yield return element;
         }
      }

      #region Overriding methods

      #region CreateElementForCopy

      /// <summary>
      /// Creates the copy of the element.
      /// </summary>
      /// <param name="newOwner">The new owner of the copy.</param>
      /// <param name="copyProtocol">Protocol for copying elements.</param>
      /// <returns>Returns an instance of the type currently being copied.</returns>
      ///
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new BswServiceDependency(this, newOwner, copyProtocol);
      }
      #endregion

      #endregion Overriding methods
#endregion Auto generated
#endregion Transient fields, Methods
   }
}
