/*
 * Models an integer parameter definition with three optional child values: a default, a maximum
 * and a minimum, each a variation point owned by this element. The class's own code reads and
 * writes each child field through a static get/set helper pair, which goes through the ORM state
 * manager when one is attached and touches the field directly otherwise; only the ORM
 * replace/provide callbacks touch the fields without them. Lazily built property descriptors wrap
 * those helpers for callers. XML reading and writing handle the children after the base content,
 * in the fixed order DEFAULT-VALUE, MAX, MIN. A copy constructor clones each present child, and a
 * static constructor registers the three fields with the ORM, numbered after the base class's
 * managed fields.
 */
#region Using directives

using System;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystemHelper;
using System.ComponentModel;
using System.Xml;
using Telerik.OpenAccess;

#endregion

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
  /// <summary>AUTOSAR integer parameter.</summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [ContextID(101, 1000, 157)]
  [Persistent]
  public class EcucIntegerParamDef : EcucParameterDef, IEcucIntegerParamDef
  {
    /// <summary>Gets the language-independent representation of the variation point for the <c>defaultValue</c> property.</summary>
    public IInt64Formula DefaultValueProxy
    {
      // Built on first access from the DefaultValue descriptor and then cached, so every later
      // call returns the same proxy instance.
      get
      {
        if (this.defaultValueProxy == null)
          this.defaultValueProxy = new Int64Formula(this.DefaultValue);
        return this.defaultValueProxy;
      }
    }
    #region implementation
    
    #region fields
    /// <summary>
    /// Marked transient and left out of the registry array in the static constructor, so the cached
    /// proxy is not one of the three persisted slots.
    /// </summary>
    [TransientField]
    private IInt64Formula defaultValueProxy;
    
    /// <summary>
    /// These three fields are persisted slots 0, 1 and 2 after the inherited fields. That order
    /// must match the offsets in the get/set helpers, the cases in the replace/provide switches and
    /// the indices of the registry array.
    /// </summary>
    private UnlimitedIntegerValueVariationPoint defaultValue;
    /// <summary>
    /// Each descriptor field caches the object its property getter builds on first use; it is not
    /// registered with the ORM.
    /// </summary>
    private ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> defaultValueDescriptor;
    private UnlimitedIntegerValueVariationPoint max;
    private ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> maxDescriptor;
    private UnlimitedIntegerValueVariationPoint min;
    private ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> minDescriptor;
    #endregion fields
    
    #region constructor/destructor
    /// <summary>Only ORM purposes</summary>
    [Obsolete("Only ORM purposes")]
    protected EcucIntegerParamDef()
    {}

    /// <summary>Constructor</summary>
    /// <param name="owner">The owner</param>
    public EcucIntegerParamDef(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, EcucIntegerParamDef.DefaultName), owner)
    {}
    
    /// <summary>
    /// Used only by the owner-only constructor, which passes it to ElementNameHelper to derive a
    /// new default name for the element.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        return "EcucIntegerParamDef";
      }
    }

    /// <summary>Constructor</summary>
    /// <param name="name">The name</param>
    /// <param name="owner">The owner</param>
    public EcucIntegerParamDef(string name, BaseElement owner)
      : base(name, owner)
    {}
    
    /// <summary>
    /// Constructor for copy.
    /// </summary>
    /// <param name="source">The source of the copy operation.</param>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">Info is copied into it about the copy process.</param>
    protected EcucIntegerParamDef(EcucIntegerParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
      // Each child is copied only when the source has one, and the copy is created with this
      // element as its owner. A child that is null in the source stays null here.
      if (OpenAccessEnhancedGetdefaultValue(source) != null)
      {
        OpenAccessEnhancedSetdefaultValue(this, (UnlimitedIntegerValueVariationPoint)OpenAccessEnhancedGetdefaultValue(source).CreateElementForCopy(this, copyProtocol));
      }
      if (OpenAccessEnhancedGetmax(source) != null)
      {
        OpenAccessEnhancedSetmax(this, (UnlimitedIntegerValueVariationPoint)OpenAccessEnhancedGetmax(source).CreateElementForCopy(this, copyProtocol));
      }
      if (OpenAccessEnhancedGetmin(source) != null)
      {
        OpenAccessEnhancedSetmin(this, (UnlimitedIntegerValueVariationPoint)OpenAccessEnhancedGetmin(source).CreateElementForCopy(this, copyProtocol));
      }
    }
    #endregion constructor/destructor
    #region getter
    /// <summary>
    ///<p> Gets the descriptor for the <c>defaultValue</c> property.</p>
    /// <br/>
    /// <p>Element Type: vt:EcucIntegerParamDef_RatioType, parent: EcucIntegerParamDef, FT: True, FIDREF: True</p>
    ///    <br/>
    /// <p>Description:<br /> Default Value of a Parameter. The represented data type is equivalent to P2INT in case of the memory mapping.</p>
    /// <br/>
    ///</summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> DefaultValue
    {
      get
      {
        // The descriptor is built once per instance. Its lambdas cast the owner back to this class
        // and call the static helpers, so reads and writes through it take the same state-manager
        // path as the rest of the class. Its factory lambda creates a new variation point owned by
        // this element.
        if (this.defaultValueDescriptor == null)
        {
          CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks();
          this.defaultValueDescriptor = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>("DefaultValue", this, (BaseElement owner) => OpenAccessEnhancedGetdefaultValue((EcucIntegerParamDef)owner), (owner, value) => OpenAccessEnhancedSetdefaultValue((EcucIntegerParamDef)owner, value), (owner) => new UnlimitedIntegerValueVariationPoint((EcucIntegerParamDef)owner), checks, true, false);
        }
        return this.defaultValueDescriptor;
      }
    }

    /// <summary>
    ///<p> Gets the descriptor for the <c>max</c> property.</p>
    /// <br/>
    /// <p>Element Type: vt:EcucIntegerParamDef_RatioType, parent: EcucIntegerParamDef, FT: True, FIDREF: True</p>
    ///    <br/>
    /// <p>Description:<br /> Maximum value of a Parameter.</p>
    /// <br/>
    ///</summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> Max
    {
      get
      {
        // Built the same way as the DefaultValue descriptor, but bound to the max helpers.
        if (this.maxDescriptor == null)
        {
          CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks();
          this.maxDescriptor = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>("Max", this, (BaseElement owner) => OpenAccessEnhancedGetmax((EcucIntegerParamDef)owner), (owner, value) => OpenAccessEnhancedSetmax((EcucIntegerParamDef)owner, value), (owner) => new UnlimitedIntegerValueVariationPoint((EcucIntegerParamDef)owner), checks, true, false);
        }
        return this.maxDescriptor;
      }
    }

    /// <summary>
    ///<p> Gets the descriptor for the <c>min</c> property.</p>
    /// <br/>
    /// <p>Element Type: vt:EcucIntegerParamDef_RatioType, parent: EcucIntegerParamDef, FT: True, FIDREF: True</p>
    ///    <br/>
    /// <p>Description:<br /> Minimum value of a Parameter.</p>
    /// <br/>
    ///</summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> Min
    {
      get
      {
        // Built the same way as the DefaultValue descriptor, but bound to the min helpers.
        if (this.minDescriptor == null)
        {
          CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>.Checks();
          this.minDescriptor = new CreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint, UnlimitedIntegerValueVariationPoint>("Min", this, (BaseElement owner) => OpenAccessEnhancedGetmin((EcucIntegerParamDef)owner), (owner, value) => OpenAccessEnhancedSetmin((EcucIntegerParamDef)owner, value), (owner) => new UnlimitedIntegerValueVariationPoint((EcucIntegerParamDef)owner), checks, true, false);
        }
        return this.minDescriptor;
      }
    }
    #endregion getter
    
    #region CreateElementForCopy
    ///<summary>Creates an element for copy.The caller of this method is responsible for calling the FillForCopy method for creating a full copy.</summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Only the children handled by the copy constructor are cloned here. Per the summary, the
      // caller must still call FillForCopy to finish the copy.
      return new EcucIntegerParamDef(this, newOwner, copyProtocol);
    }
    #endregion CreateElementForCopy

    #region ReadFromXml
    ///<summary>Reads the content of this element from an XmlReader.</summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base content is read first, and the three children are then checked in the fixed order
      // DEFAULT-VALUE, MAX, MIN, the same order WriteToXml uses. A child that appears in a
      // different order is not matched by its check.
      base.ReadFromXml(reader, header);

      ARObject arObject;
      // When the element is present, the existing child is reused or a new one is created via
      // SetNew, and its content is read into it. When the element is absent, any existing child is
      // cleared. So re-reading XML without MAX into an object whose max was set leaves Max null.
      if (reader.IsStartElement("DEFAULT-VALUE", reader.NamespaceURI))
      {
        arObject = (ARObject)this.DefaultValue.Value;
        if (arObject == null)
          arObject = (ARObject)this.DefaultValue.SetNew();
        arObject.ReadFromXml(reader);
        // Called after each child is read, so the next IsStartElement check starts from the
        // position it leaves the reader in.
        reader.SkipOutToNext();
      }
      else
      {
        // If there is no content for this property found in the model,
        // we set the property to null if it is not null
        if (this.DefaultValue.Value != null)
          this.DefaultValue.Clear();
      }

      // Same handling as DEFAULT-VALUE, applied to the Max descriptor.
      if (reader.IsStartElement("MAX", reader.NamespaceURI))
      {
        arObject = (ARObject)this.Max.Value;
        if (arObject == null)
          arObject = (ARObject)this.Max.SetNew();
        arObject.ReadFromXml(reader);
        reader.SkipOutToNext();
      }
      else
      {
        // If there is no content for this property found in the model,
        // we set the property to null if it is not null
        if (this.Max.Value != null)
          this.Max.Clear();
      }

      // Same handling as DEFAULT-VALUE, applied to the Min descriptor.
      if (reader.IsStartElement("MIN", reader.NamespaceURI))
      {
        arObject = (ARObject)this.Min.Value;
        if (arObject == null)
          arObject = (ARObject)this.Min.SetNew();
        arObject.ReadFromXml(reader);
        reader.SkipOutToNext();
      }
      else
      {
        // If there is no content for this property found in the model,
        // we set the property to null if it is not null
        if (this.Min.Value != null)
          this.Min.Clear();
      }
    }
    #endregion ReadFromXml

    #region WriteToXml
    ///<summary>Writes the content of this element into an XmlWriter.</summary>
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first. Each child is then wrapped in its own element only when it
      // is non-null, so a null child writes nothing, and ReadFromXml turns that back into null.
      base.WriteToXml(writer);

      if (OpenAccessEnhancedGetdefaultValue(this) != null)
      {
        writer.WriteStartElement("DEFAULT-VALUE");
        ((ARObject)OpenAccessEnhancedGetdefaultValue(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }

      if (OpenAccessEnhancedGetmax(this) != null)
      {
        writer.WriteStartElement("MAX");
        ((ARObject)OpenAccessEnhancedGetmax(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }

      if (OpenAccessEnhancedGetmin(this) != null)
      {
        writer.WriteStartElement("MIN");
        ((ARObject)OpenAccessEnhancedGetmin(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion WriteToXml

    #region OpenAccess
    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertyGetter*/
    public static UnlimitedIntegerValueVariationPoint OpenAccessEnhancedGetdefaultValue(EcucIntegerParamDef owner)
    {
      // With no state manager the field is returned as it is. With one, and the field not yet
      // loaded, the state manager supplies the value; it is passed the current field content.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // The slot number is the local offset plus the inherited count. For example, with 20
        // inherited fields, defaultValue is 20, max is 21 and min is 22.
        int fieldNumber = 0 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
          return (UnlimitedIntegerValueVariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.defaultValue);
      }
      return owner.defaultValue;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertySetter*/
    public static void OpenAccessEnhancedSetdefaultValue(EcucIntegerParamDef owner, UnlimitedIntegerValueVariationPoint value)
    {
      // With a state manager attached, the change goes to it with both the old and the new value
      // rather than being written to the field here. Without one, the field is assigned directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField(owner, 0 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount, owner.defaultValue, value);
      else
        owner.defaultValue = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertyGetter*/
    public static UnlimitedIntegerValueVariationPoint OpenAccessEnhancedGetmax(EcucIntegerParamDef owner)
    {
      // Same lazy-load logic as the defaultValue getter, using local offset 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 1 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
          return (UnlimitedIntegerValueVariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.max);
      }
      return owner.max;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertySetter*/
    public static void OpenAccessEnhancedSetmax(EcucIntegerParamDef owner, UnlimitedIntegerValueVariationPoint value)
    {
      // Same routing as the defaultValue setter, using local offset 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField(owner, 1 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount, owner.max, value);
      else
        owner.max = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertyGetter*/
    public static UnlimitedIntegerValueVariationPoint OpenAccessEnhancedGetmin(EcucIntegerParamDef owner)
    {
      // Same lazy-load logic as the defaultValue getter, using local offset 2.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 2 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
          return (UnlimitedIntegerValueVariationPoint)stateManager.GetObjectField(owner, fieldNumber, owner.min);
      }
      return owner.min;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /*propertySetter*/
    public static void OpenAccessEnhancedSetmin(EcucIntegerParamDef owner, UnlimitedIntegerValueVariationPoint value)
    {
      // Same routing as the defaultValue setter, using local offset 2.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField(owner, 2 + EcucIntegerParamDef.OpenAccessEnhancedInheritedFieldCount, owner.min, value);
      else
        owner.min = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The inherited count is subtracted to get the local slot. Slots 0 to 2 are filled from the
      // state manager; any other number goes to the base class. With 20 inherited fields, field
      // number 21 maps to 1 and sets max, while 5 maps to -15 and is passed on.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
      {
        case 0:
          this.defaultValue = (UnlimitedIntegerValueVariationPoint) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        case 1:
          this.max = (UnlimitedIntegerValueVariationPoint) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        case 2:
          this.min = (UnlimitedIntegerValueVariationPoint) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
      }
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Mirrors the replace switch. The current value of the matching field is handed to the state
      // manager, and any number outside slots 0 to 2 is passed to the base class.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) 
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.defaultValue);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.max);
          return;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.min);
          return;
      }
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Registered as the ORM's instance factory in the static constructor. It uses the
      // parameterless constructor, so the new instance has no owner or name.
      return new EcucIntegerParamDef();
    }
    /// <summary>
    /// Equals the number of this class's own persisted fields, which is also the size of the
    /// registry array.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    const int OpenAccessEnhancedSlotCount = 3;
    [EditorBrowsable(EditorBrowsableState.Never)]
    static readonly int OpenAccessEnhancedInheritedFieldCount;
    [EditorBrowsable(EditorBrowsableState.Never)]
    static EcucIntegerParamDef()
    {
      // The inherited count comes from the base class's total managed count and must be set before
      // any field number is computed. The array indices 0 to 2 must match the local slot offsets.
      // The fields are looked up by name through reflection, so renaming a field without updating
      // its string makes GetField return null.
      OpenAccessEnhancedInheritedFieldCount = EcucParameterDef.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
      openAccessEnhancedFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucIntegerParamDef).GetField("defaultValue", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DefaultValue");
      openAccessEnhancedFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucIntegerParamDef).GetField("max", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Max");
      openAccessEnhancedFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucIntegerParamDef).GetField("min", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Min");
      System.Type openAccessEnhancedBaseType = typeof(EcucParameterDef);
      // The base type and the super type are passed separately to RegisterType, with the super
      // type given as null.
      System.Type openAccessEnhancedSuperType = null;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucIntegerParamDef), openAccessEnhancedSuperType, openAccessEnhancedFieldInfos, openAccessEnhancedBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Gives the total managed field count, 3 plus the inherited count. A class whose fields
      // follow these would use this total as its own inherited count, as this class does with
      // EcucParameterDef at its static constructor.
      return 3 + OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Creates an empty instance, attaches the given state manager and then resets its flags. The
      // id argument of this overload is not used.
      EcucIntegerParamDef pc = new EcucIntegerParamDef();
      pc.OpenAccessEnhancedReplaceStateManager(stateManager);
      pc.OpenAccessEnhancedReplaceFlags();
      return pc;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the other overload, for callers without an id.
      EcucIntegerParamDef pc = new EcucIntegerParamDef();
      pc.OpenAccessEnhancedReplaceStateManager(stateManager);
      pc.OpenAccessEnhancedReplaceFlags();
      return pc;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Adds nothing beyond the base clone; no field of this class is adjusted on the clone.
      EcucIntegerParamDef clone = (EcucIntegerParamDef) base.OpenAccessEnhancedMemberwiseClone();
      return (object) clone;
    }
    #endregion OpenAccess

    #endregion implementation
  }
}
