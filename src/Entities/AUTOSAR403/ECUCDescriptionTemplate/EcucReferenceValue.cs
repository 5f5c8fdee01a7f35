/*
 * Holds a reference-typed ECU configuration parameter value as one persistent ObjectReference,
 * valueRef. Static OpenAccessEnhanced accessors go through the OpenAccess state manager when the
 * element is attached and use the plain field otherwise. The ValueRef property wraps them in a
 * lazily built descriptor. ReadFromXml first clears the reference and then sets it from an
 * optional VALUE-REF element, along with its XML namespace and local name. WriteToXml writes
 * VALUE-REF only for a reference whose export path is non-empty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralStructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.MultilanguageSupport;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation.Expressions.MessageUIComponents;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Ordering;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate
{
  /// <summary>
  /// This meta class represents the ability to specify the value of a parameter being a reference to
  /// another container. <p/>
  /// Tags: xml.roottag=ECUC-REFERENCE-VALUE
  /// </summary>
  [PersistentAttribute]
  [ContextIDAttribute(101, 1000, 184)]
  public class EcucReferenceValue : EcucAbstractReferenceValue, IEcucReferenceValue
  {

    #region OpenAccess-pregenerated-code
    ////pregeneratedCode////
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference valueRef;
    #endregion
    /// <summary>
    /// Built on the first read of ValueRef and then kept for every later read.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<EcucReferenceValueSubtypes.IValueRef> valueRefDescriptor;

    #region OpenAccess-pregenerated-descriptor
    ////pregeneratedDescriptor////
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetvalueRef(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValue owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // valueRef is the first field this class declares, so its index equals the inherited
        // persistent field count.
        int attributeIndex = (int)(0 + OpenAccessEnhancedInheritedFieldCount);
        // Only a field that is not yet loaded is fetched through the state manager; otherwise the
        // field content is returned below.
        bool flag = !stateManager.IsLoaded(owner, attributeIndex);
        if (flag)
        {
          return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, attributeIndex, owner.valueRef);
        }
      }
      return owner.valueRef;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvalueRef(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValue owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // An attached element passes the old and new reference to the state manager at the same
        // index the getter uses.
        stateManager.SetObjectField(owner, (int)(0 + OpenAccessEnhancedInheritedFieldCount), (object)owner.valueRef, value);
      }
      else
      {
        // A detached element writes the field directly.
        owner.valueRef = value;
      }
    }
    
    ////pregeneratedDescriptor////
    #endregion
    /// <summary>
    /// Reference to the container that is referenced by this parameter. <p/>
    /// This is done using the DEFINITION-REF mechanism.
    /// </summary>
    [UncheckedGetter]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<EcucReferenceValueSubtypes.IValueRef> ValueRef
    {
      get
      {
        if (valueRefDescriptor == null)
        {
          // The descriptor reads and writes through the OpenAccessEnhanced accessors with an empty
          // Checks instance. Unlike Value in the numerical class, it gets no factory for a new
          // child.
          valueRefDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<EcucReferenceValueSubtypes.IValueRef>("ValueRef", (BaseElement)this, 
          (owner => OpenAccessEnhancedGetvalueRef((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValue)owner)), ((owner, value) => OpenAccessEnhancedSetvalueRef((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValue)owner, 
          value)), new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<EcucReferenceValueSubtypes.IValueRef>.Checks(), true, true);
        }
        return valueRefDescriptor;
      }
    }
    #region Constructor
    [Obsolete("Only ORM purposes")]
    protected EcucReferenceValue() {}
    
    public EcucReferenceValue(BaseElement owner) : base(owner)
    {
    }
    
    protected EcucReferenceValue(EcucReferenceValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion // Constructor
    #region Copy/Clone
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor keeps the concrete type of the copy.
      return new torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValue(this, newOwner, copyProtocol);
    }
    #endregion // Copy/Clone
  #region De-/Serialization
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Clearing before the check means a missing VALUE-REF leaves no reference from earlier
      // content.
      ValueRef.Clear();
      if (reader.IsStartElement("VALUE-REF", reader.NamespaceURI))
      {
        string xmlNamespace;
        string localName;
        // The reader helper returns the reference content and outputs the namespace and local
        // name, which are stored together with it.
        ValueRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out xmlNamespace, out localName), xmlNamespace, localName);
      }
    }
    
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null reference writes nothing.
      if (OpenAccessEnhancedGetvalueRef(this) != null)
      {
        // A reference with a null or empty export path is skipped. When that XML is read back, the
        // clear in ReadFromXml leaves the element with no reference.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvalueRef(this).ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetvalueRef(this), "VALUE-REF");
        }
      }
    }
    #endregion // De-/Serialization
  }
}
