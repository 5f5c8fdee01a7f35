namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.Runtime.Serialization;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
[DataContract(IsReference = true)]
[ContextIDAttribute(Context.SoftwareModels, 1000, 222)]
public abstract class EcucAbstractExternalReferenceDef : EcucAbstractReferenceDef, IEcucAbstractExternalReferenceDef
{
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public EcucAbstractExternalReferenceDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
private static string DefaultName
{
    get
    {
        return "EcucAbstractExternalReferenceDef";
    }
}

[System.CodeDom.Compiler.GeneratedCode("AR", "")]
public EcucAbstractExternalReferenceDef(string name , BaseElement owner) : base(name, owner)
{
}
[System.CodeDom.Compiler.GeneratedCode("AR", "")]
protected EcucAbstractExternalReferenceDef(EcucAbstractExternalReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
{
}
}
