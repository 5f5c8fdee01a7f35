/*
 * Holds the numerical value of an ECU configuration parameter as one optional child variation
 * point, stored in the persistent field value. The static OpenAccessEnhanced accessors route every
 * read and write through the OpenAccess state manager when the element is attached, and use the
 * plain field when it is not. The Value property wraps these accessors in a lazily built
 * descriptor that can also create a new child owned by this element. ReadFromXml fills that child
 * from a VALUE element, or clears it, after the base content has been read. WriteToXml writes
 * VALUE only when a child exists.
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
  /// Provides the common part of all specialized numerical parameter values. <p/>
  /// This class contains data information about the value of numerical values in an ECU configuration.
  /// </summary>
  [PersistentAttribute]
  [ContextIDAttribute(101, 1000, 180)]
  public class EcucNumericalParamValue : EcucParameterValue, IEcucNumericalParamValue
  {

    #region OpenAccess-pregenerated-code
    ////pregeneratedCode////
    private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value;
    #endregion
    /// <summary>
    /// Built on the first read of Value and then kept, so every later read returns the same
    /// descriptor instance.
    /// </summary>
    private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> valueDescriptor;

    #region OpenAccess-pregenerated-descriptor
    ////pregeneratedDescriptor////
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint OpenAccessEnhancedGetvalue(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucNumericalParamValue owner)
    {
      // A non-null state manager means the element is attached to persistence; with null, the
      // field is read directly below.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // value is the first field this class declares, so its index equals the number of
        // inherited persistent fields; with 5 inherited fields it is index 5.
        int attributeIndex = (int)(0 + OpenAccessEnhancedInheritedFieldCount);
        // Only a field that is not yet loaded is fetched through the state manager, which is given
        // the current field content; a loaded field falls through and is returned as is.
        bool flag = !stateManager.IsLoaded(owner, attributeIndex);
        if (flag)
        {
          return (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)stateManager.GetObjectField(owner, attributeIndex, owner.value);
        }
      }
      // Reached when the element is detached or the field is already loaded.
      return owner.value;
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvalue(torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucNumericalParamValue owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // An attached element hands both the current and the new value to the state manager at the
        // same index the getter uses, instead of writing the field here.
        stateManager.SetObjectField(owner, (int)(0 + OpenAccessEnhancedInheritedFieldCount), (object)owner.value, value);
      }
      else
      {
        // A detached element has no state manager, so the field is assigned directly.
        owner.value = value;
      }
    }
    
    ////pregeneratedDescriptor////
    #endregion
    /// <summary>
    /// Adapter to the <see cref="value"/> field
    /// </summary>
    /// <value>
    /// Has a specific property for each instance variation point.<p/>
    /// Type: <see cref="INumericalValueVariationPoint"/><p/>
    /// VariationPoint: none.
    /// </value>
    [UncheckedGetter]
    public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint> Value
    {
      get
      {
        #region Checks
        // A new Checks instance is created on every get, but it is only used on the first call,
        // when the descriptor is built.
        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, 
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks value_checks = new 
        torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, 
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>.Checks();
        #endregion
        if (valueDescriptor == null)
        {
          // The descriptor reads and writes through the OpenAccessEnhanced accessors. Its factory
          // creates a NumericalValueVariationPoint owned by this element, which is what
          // Value.SetNew relies on in ReadFromXml.
          valueDescriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint, 
          torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint>("Value", (BaseElement)this, 
          (owner => OpenAccessEnhancedGetvalue((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucNumericalParamValue)owner)), 
          ((owner, value) => OpenAccessEnhancedSetvalue((torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucNumericalParamValue)owner, value)), (owner => new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint((BaseElement)(EcucNumericalParamValue)owner)), value_checks, true, true);
        }
        return valueDescriptor;
      }
    }
    #region Constructor
    [Obsolete("Only ORM purposes")]
    protected EcucNumericalParamValue() {}
    
    public EcucNumericalParamValue(BaseElement owner) : base(owner)
    {
    }
    
    /// <summary>
    /// Only forwards to the base copy constructor; this constructor assigns no field of its own.
    /// </summary>
    protected EcucNumericalParamValue(EcucNumericalParamValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }
    #endregion // Constructor
    #region Copy/Clone
    /// <summary>
    /// Goes through the copy constructor, so a copy keeps this concrete type rather than a base
    /// type.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucNumericalParamValue(this, newOwner, copyProtocol);
    }
    #endregion // Copy/Clone
  #region De-/Serialization
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The inherited content is read first, so the reader sits where an optional VALUE element
      // would follow.
      base.ReadFromXml(reader, header);
      // VALUE is matched in the namespace the reader is currently in.
      if (reader.IsStartElement("VALUE", reader.NamespaceURI))
      {
        // An existing child is reused and read into; a new one is created only when none exists.
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject arVariationValue = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Value.Value;
        if (arVariationValue == null)
        {
          arVariationValue = (torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)Value.SetNew();
        }
        arVariationValue.ReadFromXml(reader);
        // Moves the reader past the VALUE element to the next sibling. The return skips the
        // clearing below.
        XmlReaderHelper.SkipOutToNext(reader);
        return;
      }
      // With no VALUE element, an existing child is cleared, so the element matches the XML it was
      // read from.
      if (Value.Value != null)
      {
        Value.Clear();
      }
    }
    
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A null child writes no VALUE element, which ReadFromXml reads back as a cleared value.
      if (OpenAccessEnhancedGetvalue(this) != null)
      {
        writer.WriteStartElement("VALUE");
        ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetvalue(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion // De-/Serialization
  }
}
