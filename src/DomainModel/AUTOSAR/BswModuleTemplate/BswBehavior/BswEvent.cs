using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using global::System.Xml.Linq;
    
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswEventSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 114)]
    public abstract class BswEvent : AbstractEvent, IBswEvent
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IBswDistinguishedPartition> contextLimitationRefsDescriptor;
    

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef> disabledInModeIrefsDescriptor;
    

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<IStartsOnEventRef> startsOnEventRefDescriptor;
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
    

    protected abstract bool IsCompatibleTypeSpecific(IBswEvent event2);

    public override bool IsCompatible(IAbstractEvent event2)
    {
        if (ElementType != event2.ElementType)
        {
            return false;
        }

        return IsCompatibleBswEvent(event2 as IBswEvent);
    }

    private bool IsCompatibleBswEvent(IBswEvent event2)
    {
        if (StartsOnEventRef.Value != event2.StartsOnEventRef.Value)
        {
            return false;
        }

        return IsCompatibleTypeSpecific(event2);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswEvent(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), 
                    owner)
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    private static System.String DefaultName
    {
        get 
        {
            return "BswEvent";
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public BswEvent(global::System.String name, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement owner) : 
            base(name, owner)
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    protected BswEvent(global::torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswEvent source, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
    {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IARListDescriptor<IBswDistinguishedPartition> ContextLimitationRefs
    {
        get
        {
            this.contextLimitationRefsDescriptor = contextLimitationRefsDescriptor ?? new ARListDescriptor<IBswDistinguishedPartition>();
            if (!this.contextLimitationRefsDescriptor.IsInitialized)
            {
                this.contextLimitationRefsDescriptor.Initialize(this, BswEvent.ContextLimitationRefsStatic, true, 0, byte.MaxValue, false, false, false, null, null, null, null);
            }
    
            return this.contextLimitationRefsDescriptor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic ContextLimitationRefsStatic
    {
        get 
        {
            IListDescriptorStatic ld = BswEventStatic.ContextLimitationRefs;
            if (ld == null)
            {
                ld = new ListDescriptorStatic("ContextLimitationRefs");
                BswEventStatic.ContextLimitationRefs = ld;
            }
    
            return ld;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ICreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef> DisabledInModeIrefs
    {
        get
        {
            this.disabledInModeIrefsDescriptor = disabledInModeIrefsDescriptor ?? new CreateableListDescriptor<IModeInBswModuleDescriptionInstanceRef, ModeInBswModuleDescriptionInstanceRef>();
            if (!this.disabledInModeIrefsDescriptor.IsInitialized)
            {
                this.disabledInModeIrefsDescriptor.Initialize(this, BswEvent.DisabledInModeIrefsStatic, () => new ModeInBswModuleDescriptionInstanceRef(this), true, 0, byte.MaxValue, false, null, null, null, null);
            }
    
            return this.disabledInModeIrefsDescriptor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IListDescriptorStatic DisabledInModeIrefsStatic
    {
        get 
        {
            IListDescriptorStatic ld = BswEventStatic.DisabledInModeIrefs;
            if (ld == null)
            {
                ld = new ListDescriptorStatic("DisabledInModeIrefs");
                BswEventStatic.DisabledInModeIrefs = ld;
            }
    
            return ld;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public IARPropertyDescriptor<IStartsOnEventRef> StartsOnEventRef
    {
        get
        {
            this.startsOnEventRefDescriptor = startsOnEventRefDescriptor ?? new ARPropertyDescriptor<IStartsOnEventRef>();
            if (!this.startsOnEventRefDescriptor.IsInitialized)
            {
                this.startsOnEventRefDescriptor.Initialize(this, BswEvent.StartsOnEventRefStatic, true, false, false, false, null, null);
            }
    
            return this.startsOnEventRefDescriptor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPropertyDescriptorStatic StartsOnEventRefStatic
    {
        get 
        {
            IPropertyDescriptorStatic pd = BswEventStatic.StartsOnEventRef;
            if (pd == null)
            {
                pd = new PropertyDescriptorStatic("StartsOnEventRef");
                BswEventStatic.StartsOnEventRef = pd;
            }
    
            return pd;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
        get
        {
            this.variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!this.variationPointDescriptor.IsInitialized)
            {
                this.variationPointDescriptor.Initialize(this, BswEvent.VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
            }
    
            return this.variationPointDescriptor;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    public static IPropertyDescriptorStatic VariationPointStatic
    {
        get 
        {
            IPropertyDescriptorStatic pd = BswEventStatic.VariationPoint;
            if (pd == null)
            {
                pd = new PropertyDescriptorStatic("VariationPoint");
                BswEventStatic.VariationPoint = pd;
            }
    
            return pd;
        }
    }

    public override IEnumerable<ISplittable> GetSplittables()
    {
        if (!IsSplitable)
        {
            yield break;
        }

        foreach (var o in base.GetSplittables())
        {
            yield return o;
        }

        foreach (var s in DisabledInModeIrefs)
        {
            yield return s;
        }
    }

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

        if (clearNonSplits)
        {
            ContextLimitationRefs.Clear();
        }

        XElement elem;
            string path, dest;
            uint? keyOrder;
            string id;
        if ((elem = node.Element(node.Name.Namespace + "CONTEXT-LIMITATION-REFS")) != null)
        {
            foreach (var elemContextLimitationRef in elem.Elements(elem.Name.Namespace + "CONTEXT-LIMITATION-REF"))
            {
                    ContextLimitationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(elemContextLimitationRef, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
        }
        int pos = 0;
        if ((elem = node.Element(node.Name.Namespace + "DISABLED-IN-MODE-IREFS")) != null)
        {
            var templateList = ReferrablesDictionary.InitializeSplittable(DisabledInModeIrefs);
            var index = 0;
            foreach (var elemDisabledInModeIref in elem.Elements(elem.Name.Namespace + "DISABLED-IN-MODE-IREF"))
            {
                var arObject = templateList.TryGetByKey(ModeInBswModuleDescriptionInstanceRef.ParseSplitKey(this, elemDisabledInModeIref), ref pos);
                if (arObject == null)
                {
                    arObject = (ARObject)DisabledInModeIrefs.AddNew(false);
                    templateList.AddSplittable((ISplitCarrier)arObject);
                }

                arObject.TouchedByXmlRead = true;
                arObject.ReadFromXml(elemDisabledInModeIref, ref atElement, protocol);
                if (!DisabledInModeIrefs.IsDefaultSorting && (index != pos) && DisabledInModeIrefs.TryMove((ModeInBswModuleDescriptionInstanceRef)arObject, index))
                {
                    templateList.Move(pos, index);
                }

                index++;
            }
        }
            if (protocol.ImportMode() || !IsSplitable)
                XmlReaderHelper.DeleteUntouched(DisabledInModeIrefs);
        if ((elem = node.Element(node.Name.Namespace + "STARTS-ON-EVENT-REF")) != null)
        {
                string startsOnEventDest;
                uint? startsOnEventKeyOrder;
                string startsOnEventId;
            StartsOnEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out path, out startsOnEventDest, out startsOnEventKeyOrder, out startsOnEventId), path, startsOnEventDest, startsOnEventKeyOrder, startsOnEventId);
        }
        else if (clearNonSplits && (StartsOnEventRef.Value != null))
        {
            StartsOnEventRef.Clear();
        }
        if ((elem = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
        {
            if (VariationPoint.Value == null)
            {
                VariationPoint.SetNew(false);
            }

            ((ARObject)VariationPoint.Value).ReadFromXml(elem, ref atElement, protocol);
        }
        else if (clearNonSplits && (VariationPoint.Value != null))
        {
            VariationPoint.Clear();
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        if (ContextLimitationRefs.AUTOSARReferences.Any())
        {
            if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(ContextLimitationRefs)))
            {
                writer.WriteStartElement("CONTEXT-LIMITATION-REFS");
                foreach (var o in ContextLimitationRefs.AUTOSARReferences)
                {
                    if (!String.IsNullOrEmpty(o.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, o, "CONTEXT-LIMITATION-REF");
                    }
                }
                writer.WriteEndElement();
            }
        }

        if (DisabledInModeIrefs.Count > 0)
        {
            if (!IsSplitable || (autosarProjectFile == null) || DisabledInModeIrefs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
                writer.WriteStartElement("DISABLED-IN-MODE-IREFS");
                foreach (var s in DisabledInModeIrefs)
                {
                    if (!IsSplitable || (autosarProjectFile == null) || s.BelongsToAutosarProjectFile(autosarProjectFile))
                    {
                        writer.WriteStartElement("DISABLED-IN-MODE-IREF");
                        s.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }
        if (!String.IsNullOrEmpty(StartsOnEventRef.AUTOSARReference.ExportInformation.Path))
        {
            if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(StartsOnEventRef)))
            {
                XmlReaderHelper.WriteObjectReference(writer, StartsOnEventRef.AUTOSARReference, "STARTS-ON-EVENT-REF");
            }
        }
        if (VariationPoint.Value != null)
        {
            if ((writeNonSplits) || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
    
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, global::System.Collections.Specialized.NotifyCollectionChangedAction action, Object item)
    {
        base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
        if ((action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Reset) && (descriptor == DisabledInModeIrefs))
        {
            InternalFireStructureChangedToAutosarProjectFiles();
        }
    }
    
    protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
    {
        base.InternalDeleteNonSplitProperties(splitKeyList);
        if (!splitKeyList.Contains(ContextLimitationRefs))
        {
            ContextLimitationRefs.Clear();
        }

        if (!splitKeyList.Contains(StartsOnEventRef))
        {
            StartsOnEventRef.Clear();
        }

        if (!splitKeyList.Contains(VariationPoint))
        {
            VariationPoint.Clear();
        }
    }

    protected override bool HasNonSplits(XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
    {
        if (base.HasNonSplits(node, splitKeyList))
        {
            return true;
        }

        if ((!splitKeyList.Contains("CONTEXT-LIMITATION-REFS")) && (node.Element(node.Name.Namespace + "CONTEXT-LIMITATION-REFS") != null) && !node.Element(node.Name.Namespace + "CONTEXT-LIMITATION-REFS").IsEmpty)
        {
            return true;
        }
        if ((!splitKeyList.Contains("STARTS-ON-EVENT-REF")) && (node.Element(node.Name.Namespace + "STARTS-ON-EVENT-REF") != null))
        {
            return true;
        }
        if ((!splitKeyList.Contains("VARIATION-POINT")) && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
        {
            return true;
        }
        return false;
    }

    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
        if (base.HasNonSplits(splitKeyList))
        {
            return true;
        }

        if ((!splitKeyList.Contains(ContextLimitationRefs)) && (ContextLimitationRefs.Any()))
        {
            return true;
        }

        if ((!splitKeyList.Contains(StartsOnEventRef)) && (StartsOnEventRef.Value != null))
        {
            return true;
        }

        if ((!splitKeyList.Contains(VariationPoint)) && (VariationPoint.Value != null))
        {
            return true;
        }

        return false;
    }

    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
        get
        {
            foreach (var baseDescriptor in base.SplittableListDescriptors)
            {
                yield return baseDescriptor;
            }

            yield return DisabledInModeIrefs;
        }
    }
    }
}
