namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
[DataContract(IsReference = true)]
[ContextIDAttribute(Context.SoftwareModels, 1000, 223)]
public abstract class EcucAbstractInternalReferenceDef : EcucAbstractReferenceDef, IEcucAbstractInternalReferenceDef
{
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<bool?> requiresSymbolicNameValueDescriptor;
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public EcucAbstractInternalReferenceDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
private static string DefaultName
{
    get
    {
        return "EcucAbstractInternalReferenceDef";
    }
}

[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public EcucAbstractInternalReferenceDef(string name , BaseElement owner) : base(name, owner)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
protected EcucAbstractInternalReferenceDef(EcucAbstractInternalReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public IPrimitiveDescriptor<bool?> RequiresSymbolicNameValue
{
    get
    {
        requiresSymbolicNameValueDescriptor = requiresSymbolicNameValueDescriptor ?? new PrimitiveDescriptor<bool?>();
        if (!requiresSymbolicNameValueDescriptor.IsInitialized)
        {
            requiresSymbolicNameValueDescriptor.Initialize(this, RequiresSymbolicNameValueStatic);
        }
        return requiresSymbolicNameValueDescriptor;
    }
}

[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic RequiresSymbolicNameValueStatic
{
    get
    {
        if (EcucAbstractInternalReferenceDefStatic.RequiresSymbolicNameValue == null)
        {
            EcucAbstractInternalReferenceDefStatic.RequiresSymbolicNameValue = new PrimitiveDescriptorStatic("RequiresSymbolicNameValue");
        }
        return EcucAbstractInternalReferenceDefStatic.RequiresSymbolicNameValue;
    }
}
public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
{
    base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    XElement xmlNode;
    xmlNode = node.Element(node.Name.Namespace + "REQUIRES-SYMBOLIC-NAME-VALUE");
    if (xmlNode != null)
    {
        RequiresSymbolicNameValue.Set((bool)xmlNode);
        return;
    }
    if (clearNonSplits)
    {
        RequiresSymbolicNameValue.Set(null);
    }
}

[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
{
    base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    if (RequiresSymbolicNameValue.Value.HasValue && writeNonSplits)
    {
        writer.WriteElementString("REQUIRES-SYMBOLIC-NAME-VALUE", RequiresSymbolicNameValue.Value.Value ? "true" : "false");
    }
}

protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
{
    base.InternalDeleteNonSplitProperties(splitKeyList);
    if(!splitKeyList.Contains(RequiresSymbolicNameValue))
    {
        RequiresSymbolicNameValue.Set(null);
    }
}
protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
{
    var baseHasNonSplits = base.HasNonSplits(node, splitKeyList);
    if(baseHasNonSplits)
        return true;
    return !splitKeyList.Contains("REQUIRES-SYMBOLIC-NAME-VALUE") && node.Element(node.Name.Namespace + "REQUIRES-SYMBOLIC-NAME-VALUE") != null;
}

protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
{
    var baseHasNonSplits = base.HasNonSplits(splitKeyList);
    if(baseHasNonSplits)
        return true;
    if (!splitKeyList.Contains(RequiresSymbolicNameValue))
    {
        return RequiresSymbolicNameValue.Value.HasValue;
    }
    return false;
}

}
