using System.Collections;
using System.Collections.Specialized;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System.Xml.Linq;
using Collections = System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview {
  /// <summary><para>Describes the functionality of one software module within the Basis-SW. It is the expression of a BSW module as static element. This includes the precise specification of the provided and required services.</para><para>Primarily BswModuleDescription is used for driver modules above ECUHAL. In a Software Component template pre-configured BSW Module Description is  used for the ECUHAL which mainly provides I/O and memory mapping APIs. Remark: BswModuleDescription cannot be used in the ECU description template, because the mapping of exclusive areas to internal behaviors is done in the Basic Software scope and the OS ExecutionOrderConstraints are derived from the internal triggers of the different BSW modules.</para></summary>
  public partial class BswModuleDescription : global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARElement, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISupportsDependencyDeletion, global::torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview.IBswModuleDescription, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprint, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IAtpBlueprintable, global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs {
    #region BlueprintPolicys
    [GeneratedCode("AR", "")]
    [DataContract]internal class BlueprintPolicysDescriptor : ListDescriptor<AUTOSAR.StandardizationTemplate.IBlueprintPolicy, StandardizationTemplate.BlueprintPolicy>, global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor {
      [GeneratedCode("AR", "")]
      public override Collections.IEnumerable<torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes {
        get {
          yield return new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
          yield return new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
          yield return new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
        }
      }
      
      #region Create functions for list elements of polymorphic descriptor types
      
      #region Creates a BlueprintPolicyList as IBlueprintPolicyList
      [GeneratedCode("AR", "")]
      public global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false) {
        AUTOSAR.StandardizationTemplate.IBlueprintPolicyList tmp;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out tmp, configure));
        return tmp;
      }
      
      /// <summary>
      /// Test the creation result of calling the AddNewBlueprintPolicyList method
      /// without actually creating a BlueprintPolicyList
      /// </summary>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyList() {
        return base.CheckAddNewGeneric(null);
      }
      
      /// <summary>
      /// Create a new BlueprintPolicyList as IBlueprintPolicyList,
      /// add it to the collection and register it to this descriptor
      /// </summary>
      /// <param name="value">The created BlueprintPolicyList as IBlueprintPolicyList</param>
      /// <param name="configure">If true recursive properties are configured with initial values</param>
      /// <returns>
      /// ElementCheckResult.Success the BlueprintPolicyList as IBlueprintPolicyList was successfully created
      /// ElementCheckResult.AlreadyExists the element already exists and need not be added
      /// ElementCheckResult.Error/AR-0100448 object belongs to a different AutosarProjectFile than owner
      /// </returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyList(out AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false) {
        return base.TryAddNewGeneric(()=>new StandardizationTemplate.BlueprintPolicyList(this.Owner), null, out value, configure);
      }
      #endregion
      
      #region Creates a BlueprintPolicyNotModifiable as IBlueprintPolicyNotModifiable
      [GeneratedCode("AR", "")]
      public global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false) {
        AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable tmp;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out tmp, configure));
        return tmp;
      }
      
      /// <summary>
      /// Test the creation result of calling the AddNewBlueprintPolicyNotModifiable method
      /// without actually creating a BlueprintPolicyNotModifiable
      /// </summary>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable() {
        return base.CheckAddNewGeneric(null);
      }
      
      /// <summary>
      /// Create a new BlueprintPolicyNotModifiable as IBlueprintPolicyNotModifiable,
      /// add it to the collection and register it to this descriptor
      /// </summary>
      /// <param name="value">The created BlueprintPolicyNotModifiable as IBlueprintPolicyNotModifiable</param>
      /// <param name="configure">If true recursive properties are configured with initial values</param>
      /// <returns>
      /// ElementCheckResult.Success the BlueprintPolicyNotModifiable as IBlueprintPolicyNotModifiable was successfully created
      /// ElementCheckResult.AlreadyExists the element already exists and need not be added
      /// ElementCheckResult.Error/AR-0100448 object belongs to a different AutosarProjectFile than owner
      /// </returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false) {
        return base.TryAddNewGeneric(()=>new StandardizationTemplate.BlueprintPolicyNotModifiable(this.Owner), null, out value, configure);
      }
      #endregion
      
      #region Creates a BlueprintPolicySingle as IBlueprintPolicySingle
      [GeneratedCode("AR", "")]
      public global::torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false) {
        AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle tmp;
        BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out tmp, configure));
        return tmp;
      }
      
      /// <summary>
      /// Test the creation result of calling the AddNewBlueprintPolicySingle method
      /// without actually creating a BlueprintPolicySingle
      /// </summary>
      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewBlueprintPolicySingle() {
        return base.CheckAddNewGeneric(null);
      }
      
      /// <summary>
      /// Create a new BlueprintPolicySingle as IBlueprintPolicySingle,
      /// add it to the collection and register it to this descriptor
      /// </summary>
      /// <param name="value">The created BlueprintPolicySingle as IBlueprintPolicySingle</param>
      /// <param name="configure">If true recursive properties are configured with initial values</param>
      /// <returns>
      /// ElementCheckResult.Success the BlueprintPolicySingle as IBlueprintPolicySingle was successfully created
      /// ElementCheckResult.AlreadyExists the element already exists and need not be added
      /// ElementCheckResult.Error/AR-0100448 object belongs to a different AutosarProjectFile than owner
      /// </returns>
      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewBlueprintPolicySingle(out AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false) {
        return base.TryAddNewGeneric(()=>new StandardizationTemplate.BlueprintPolicySingle(this.Owner), null, out value, configure);
      }
      #endregion
      
      #endregion Create functions for list elements of polymorphic descriptor types
      
    } // BlueprintPolicysDescriptor
    #endregion               
    protected override void NotifyOwnerAfterCollectionChanged(torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item) {
      //This has been added to force the restructuring of the AUTOSAR project files in case this is a top-level split collection which is reset.
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action == NotifyCollectionChangedAction.Reset) {
        if (descriptor == ExpectedEntrys
          || descriptor == ImplementedEntrys
          || descriptor == BswModuleDocumentations
          || descriptor == BswModuleDependencys
          || descriptor == ProvidedModeGroups
          || descriptor == RequiredModeGroups
          || descriptor == ReleasedTriggers
          || descriptor == RequiredTriggers
          || descriptor == ProvidedClientServerEntrys
          || descriptor == RequiredClientServerEntrys
          || descriptor == ProvidedDatas
          || descriptor == RequiredDatas
          || descriptor == InternalBehaviors
          ) {
          this.InternalFireStructureChangedToAutosarProjectFiles();
        }
      }
    }  
    protected override void FillSplitKeyList(Collections.HashSet<IBaseDescriptor> splitKeyList ) {
      splitKeyList.Add(this.ShortName);
      splitKeyList.Add(this.VariationPoint);
    }
    protected override void InternalDeleteNonSplitProperties(Collections.HashSet<IBaseDescriptor> splitKeyList ) {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.BlueprintPolicys)) {
        this.BlueprintPolicys.Clear();
      }
      if (!splitKeyList.Contains(this.ModuleId)) this.ModuleId.Set(null);
    }
    protected override bool HasNonSplits(XElement node, Collections.HashSet<string> splitKeyList) {
      if (base.HasNonSplits(node, splitKeyList )) {
        return true;
      }
      if ( !splitKeyList.Contains(Reflection.BlueprintPolicys.Name) && node.Element(node.Name.Namespace + Reflection.BlueprintPolicys.XmlElementName) is { IsEmpty: false} ) return true;
      if ( !splitKeyList.Contains(Reflection.ModuleId.Name) && node.Element(node.Name.Namespace + Reflection.ModuleId.XmlElementName) != null ) return true;
      return false;
    }
    protected override bool HasNonSplits(Collections.HashSet<IBaseDescriptor> splitKeyList ) {
      if (base.HasNonSplits(splitKeyList )) {
        return true;
      }
      if ( !splitKeyList.Contains(this.BlueprintPolicys) && BlueprintPolicys.Any() ) return true;
      if ( !splitKeyList.Contains(this.ModuleId) && ModuleId.Value.HasValue ) return true;
      return false;
    }
    /// <inheritdoc/>
    public override Collections.IEnumerable<IBaseDescriptor> SplittableListDescriptors {
      get {
        foreach (var d in base.SplittableListDescriptors) yield return d;
        yield return this.ExpectedEntrys;
        yield return this.ImplementedEntrys;
        yield return this.BswModuleDocumentations;
        yield return this.BswModuleDependencys;
        yield return this.ProvidedModeGroups;
        yield return this.RequiredModeGroups;
        yield return this.ReleasedTriggers;
        yield return this.RequiredTriggers;
        yield return this.ProvidedClientServerEntrys;
        yield return this.RequiredClientServerEntrys;
        yield return this.ProvidedDatas;
        yield return this.RequiredDatas;
        yield return this.InternalBehaviors;
      }
    }
    /// <summary>
    /// Parses the data of the provided XML node to generate the split key which identifies this type of document.
    /// </summary>
    /// <param name="owner">The owner of the node.</param>
    /// <param name="node">The XML node used for split key parsing.</param>
    /// <returns>The split key which identifies this type of document.</returns>
    public static string ParseSplitKey( AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node ) {
      string splitKey = string.Empty;
      var shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
      if (!string.IsNullOrEmpty(shortName)) splitKey = shortName;
      var shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
      if (!string.IsNullOrEmpty(shortLabel)) splitKey += "," + shortLabel;
      return splitKey;
    }
    /// <inheritdoc/>
    public override string SplitKey() {
      string splitKey = string.Empty;
      var shortName = this.ShortName.Value;
      if (!string.IsNullOrEmpty(shortName)) splitKey = shortName;
      var shortLabel = this.VariationPoint.Value?.ShortLabel.Value;
      if (!string.IsNullOrEmpty(shortLabel)) splitKey += "," + shortLabel;
      return splitKey;
    }

    /// <inheritdoc/>
    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      this.VariationPoint.Value?.DeleteNonSplitProperties();
    }

    /// <inheritdoc/>
    protected override Collections.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
      var result = (Collections.HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      if ( this.VariationPoint.Value != null ) result.Add( this.VariationPoint.Value.ShortLabel );
      return result;
    }
  } // BswModuleDescription
} // torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
