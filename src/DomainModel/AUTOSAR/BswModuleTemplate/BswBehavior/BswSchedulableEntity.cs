namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using Autosar = torneTec.SystemDesk.DomainModel.AUTOSAR;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

  [DataContract(IsReference = true)]
  [ContextID(contextID: Context.SoftwareModels, contextPath: 1000, atPosition: 112)]
  public partial class BswSchedulableEntity : BswModuleEntity, IBswSchedulableEntity
  {
         [GeneratedCode("AR", "")]
            public BswSchedulableEntity(BaseElement owner)
                : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
            {
            }
         [GeneratedCode("AR", "")]
            private static string DefaultName { get { return "BswSchedulableEntity"; } }
         [GeneratedCode("AR", "")]
            public BswSchedulableEntity(string name, BaseElement owner)
                : base(name, owner)
            {
            }
         [GeneratedCode("AR", "")]
            protected BswSchedulableEntity(BswSchedulableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol)
            {
            }
         [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new BswSchedulableEntity(this, newOwner, copyProtocol);
      }
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
            {
                clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

              base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            }
         [GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
                writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

                FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

              base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            }
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
            {
              splitKeyList.Add(ShortName);
                splitKeyList.Add(VariationPoint);
            }
  }
}
