namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;

using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

#region Type

[DataContract(IsReference = true)]
[ContextID(Context.SoftwareModels, 1000, 106)]
public class BswCalledEntity : BswModuleEntity, IBswCalledEntity, IBswModuleEntity, IExecutableEntity, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IIdentifiable, IMultilanguageReferrable, IReferrable, System.IComparable<IReferrable>, IARObject, IAmNamedUniquely, IEntityInRootAutosar, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, ISplitCarrier, ISplittable, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, ExecutionTimeConstraintSubtypes.IExecutableRef, EOCExecutableEntityRefSubtypes.IExecutableRef, ExecutionTimeSubtypes.IExecutableEntityRef, MemorySectionSubtypes.IExecutableEntityRefs, StackUsageSubtypes.IExecutableEntityRef, TDEventBswInternalBehaviorSubtypes.IBswModuleEntityRef, SwcBswRunnableMappingSubtypes.IBswEntityRef, BswEventSubtypes.IStartsOnEventRef
{
    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public BswCalledEntity(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
        get
        {
            return "BswCalledEntity";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public BswCalledEntity(string name, BaseElement owner) : base(name, owner)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected BswCalledEntity(BswCalledEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        return new BswCalledEntity(this, newOwner, copyProtocol);
    
}

#endregion

public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
{
    clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
    base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
}

[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
{
    writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
    this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
    base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
}

protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
{
    splitKeyList.Add(ShortName);
    splitKeyList.Add(VariationPoint);
}

/// <summary>
/// Determines the part of the split key that belongs to this element. The full split key must contain this part combined with the
/// parts of the parent element.
/// </summary>
/// <param name="owner">Owner of this element</param>
/// <param name="node">This element's XML data</param>
/// <returns>Split key part</returns>
public static string ParseSplitKey(ARObject owner, XElement node)
{
    string key = string.Empty;
    string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
    if (!string.IsNullOrEmpty(value))
    {
        key = value;
    }
    value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
    if (!string.IsNullOrEmpty(value))
    {
        key = key + ',' + value;
    }
    return key;
}

/// <summary>
/// Return the full split key of this element (using this element's properties only). 
/// The full split key must contain this part combined with the parts of the parent element.
/// </summary>
/// <returns>Split key</returns>
public override string SplitKey()
{
    string key = string.Empty;
    string value = this.ShortName.Value;
    if (!string.IsNullOrEmpty(value))
    {
        key = value;
    }
    value = this.VariationPoint.Value?.ShortLabel.Value;
    if (!string.IsNullOrEmpty(value))
    {
        key += ',' + value;
    }
    return key;
}

/// <summary>
/// Deletes the data of all properties which are not split. 
/// Processes also the aggregated sub-elements.
/// </summary>
protected override void DeleteNonSplitPropertiesSpecialHandling()
{
    base.DeleteNonSplitPropertiesSpecialHandling();
    (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
}

/// <summary>
/// Returns the list of descriptors for element modifications that should trigger a read-only split key notification.
/// </summary>
/// <returns>List of split key descriptors</returns>
protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
{
    var keyList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
    if (VariationPoint.Value != null)
    {
        keyList.Add(VariationPoint.Value.ShortLabel);
    }
    return keyList;
}
}
