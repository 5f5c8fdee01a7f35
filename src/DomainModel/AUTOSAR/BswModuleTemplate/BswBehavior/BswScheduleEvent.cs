namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using Autosar = torneTec.SystemDesk.DomainModel.AUTOSAR;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

  [DataContract(IsReference = true)]
  [ContextID(contextID: Context.SoftwareModels, contextPath: 1000, atPosition: 196)]
  public abstract class BswScheduleEvent : BswEvent, IBswScheduleEvent
  {
         [GeneratedCode("AR", "")]
            public BswScheduleEvent(BaseElement owner)
                : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
            {
            }
         [GeneratedCode("AR", "")]
            private static string DefaultName { get { return "BswScheduleEvent"; } }
         [GeneratedCode("AR", "")]
            public BswScheduleEvent(string name, BaseElement owner)
                : base(name, owner)
            {
            }
         [GeneratedCode("AR", "")]
            protected BswScheduleEvent(BswScheduleEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
                : base(source, newOwner, copyProtocol)
            {
            }
  }
}
