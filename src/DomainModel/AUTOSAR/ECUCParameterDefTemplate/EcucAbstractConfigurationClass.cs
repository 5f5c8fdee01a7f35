namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
[DataContract(IsReference = true)]
[ContextIDAttribute(Context.SoftwareModels, 1000, 212)]
public abstract class EcucAbstractConfigurationClass : ARObject, IEcucAbstractConfigurationClass
{
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<EcucConfigurationClassEnum> configClassDescriptor;
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
[DataMember(EmitDefaultValue = false, IsRequired = false)]
private PrimitiveDescriptor<EcucConfigurationVariantEnum> configVariantDescriptor;
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public EcucAbstractConfigurationClass(BaseElement owner) : base(owner)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
protected EcucAbstractConfigurationClass(EcucAbstractConfigurationClass source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                                                           : base(source, newOwner, copyProtocol)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public IPrimitiveDescriptor<EcucConfigurationClassEnum> ConfigClass
{
    get
    {
        configClassDescriptor = configClassDescriptor ?? new PrimitiveDescriptor<EcucConfigurationClassEnum>();
        if (!configClassDescriptor.IsInitialized)
        {
            configClassDescriptor.Initialize(this, ConfigClassStatic);
        }
        return configClassDescriptor;
    }
}

[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic ConfigClassStatic
{
    get
    {
        if (EcucAbstractConfigurationClassStatic.ConfigClass == null)
        {
            EcucAbstractConfigurationClassStatic.ConfigClass = new PrimitiveDescriptorStatic("ConfigClass");
        }
        return EcucAbstractConfigurationClassStatic.ConfigClass;
    }
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public IPrimitiveDescriptor<EcucConfigurationVariantEnum> ConfigVariant
{
    get
    {
        configVariantDescriptor = configVariantDescriptor ?? new PrimitiveDescriptor<EcucConfigurationVariantEnum>();
        if (!configVariantDescriptor.IsInitialized)
        {
            configVariantDescriptor.Initialize(this, ConfigVariantStatic);
        }
        return configVariantDescriptor;
    }
}

[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public static IPrimitiveDescriptorStatic ConfigVariantStatic
{
    get
    {
        if (EcucAbstractConfigurationClassStatic.ConfigVariant == null)
        {
            EcucAbstractConfigurationClassStatic.ConfigVariant = new PrimitiveDescriptorStatic("ConfigVariant");
        }
        return EcucAbstractConfigurationClassStatic.ConfigVariant;
    }
}
public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
{
    base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    XElement xmlNode;
    string str;
    xmlNode = node.Element(node.Name.Namespace + "CONFIG-CLASS");
    if (xmlNode != null)
    {
        str = xmlNode.Value;
        switch (str)
        {
            case "LINK":
                ConfigClass.Set(EcucConfigurationClassEnum.Link); break;
            case "POST-BUILD":
                ConfigClass.Set(EcucConfigurationClassEnum.PostBuild); break;
            case "PRE-COMPILE":
                ConfigClass.Set(EcucConfigurationClassEnum.PreCompile); break;
            case "PUBLISHED-INFORMATION":
                ConfigClass.Set(EcucConfigurationClassEnum.PublishedInformation); break;
        }
    }
    else if (clearNonSplits)
    {
        ConfigClass.Set(EcucConfigurationClassEnum.Undefined);
    }
    xmlNode = node.Element(node.Name.Namespace + "CONFIG-VARIANT");
    if (xmlNode != null)
    {
        str = xmlNode.Value;
        switch (str)
        {
            case "PRECONFIGURED-CONFIGURATION":
                ConfigVariant.Set(EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION); break;
            case "RECOMMENDED-CONFIGURATION":
                ConfigVariant.Set(EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION); break;
            case "VARIANT-LINK-TIME":
                ConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_LINK_TIME); break;
            case "VARIANT-POST-BUILD":
                ConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_POST_BUILD); break;
            case "VARIANT-PRE-COMPILE":
                ConfigVariant.Set(EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE); break;
        }
    }
    else if (clearNonSplits)
    {
        ConfigVariant.Set(EcucConfigurationVariantEnum.UNKNOWN);
    }
}

[System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
{
    base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
    if (writeNonSplits)
    {
        switch (ConfigClass.Value)
        {
            case EcucConfigurationClassEnum.Link:
                writer.WriteElementString("CONFIG-CLASS", "LINK"); break;
            case EcucConfigurationClassEnum.PostBuild:
                writer.WriteElementString("CONFIG-CLASS", "POST-BUILD"); break;
            case EcucConfigurationClassEnum.PreCompile:
                writer.WriteElementString("CONFIG-CLASS", "PRE-COMPILE"); break;
            case EcucConfigurationClassEnum.PublishedInformation:
                writer.WriteElementString("CONFIG-CLASS", "PUBLISHED-INFORMATION"); break;
        }
    }
    if (writeNonSplits)
    {
        switch (ConfigVariant.Value)
        {
            case EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION:
                writer.WriteElementString("CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION"); break;
            case EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION:
                writer.WriteElementString("CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION"); break;
            case EcucConfigurationVariantEnum.VARIANT_LINK_TIME:
                writer.WriteElementString("CONFIG-VARIANT", "VARIANT-LINK-TIME"); break;
            case EcucConfigurationVariantEnum.VARIANT_POST_BUILD:
                writer.WriteElementString("CONFIG-VARIANT", "VARIANT-POST-BUILD"); break;
            case EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE:
                writer.WriteElementString("CONFIG-VARIANT", "VARIANT-PRE-COMPILE"); break;
        }
    }
}

protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
{
    base.InternalDeleteNonSplitProperties(splitKeyList);
    if(!splitKeyList.Contains(ConfigClass))
    {
        ConfigClass.Set(EcucConfigurationClassEnum.Undefined);
    }
    if(!splitKeyList.Contains(ConfigVariant))
    {
        ConfigVariant.Set(EcucConfigurationVariantEnum.UNKNOWN);
    }
}
protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
{
    var baseHasNonSplits = base.HasNonSplits(node, splitKeyList);
    if(baseHasNonSplits)
        return true;
    return (!splitKeyList.Contains("CONFIG-CLASS") && node.Element(node.Name.Namespace + "CONFIG-CLASS") != null)
        || (!splitKeyList.Contains("CONFIG-VARIANT") && node.Element(node.Name.Namespace + "CONFIG-VARIANT") != null);
}

protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
{
    var baseHasNonSplits = base.HasNonSplits(splitKeyList);
    if(baseHasNonSplits)
        return true;
    return (!splitKeyList.Contains(ConfigClass) && ConfigClass.Value != EcucConfigurationClassEnum.Undefined)
        || (!splitKeyList.Contains(ConfigVariant) && ConfigVariant.Value != EcucConfigurationVariantEnum.UNKNOWN);
}

}
