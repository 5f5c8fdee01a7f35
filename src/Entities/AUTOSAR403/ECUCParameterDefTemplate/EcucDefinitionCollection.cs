using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
  /// <summary>
  /// <para>Collection of references to ECU module definitions.</para>
  /// </summary>
  [ContextID(101, 1000, 131)]
  [Telerik.OpenAccess.PersistentAttribute]
  public class EcucDefinitionCollection : ARElement, IEcucDefinitionCollection, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IMultilanguageReferrable, IAtpBlueprintable, IElementRefs, IEvaluatedElementRefs, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, IBlueprintRef, IDerivedObjectRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    #region Fields
    #region Private fields
        private IList<ObjectReference> moduleRefs = new List<ObjectReference>();
        private IORListDescriptor<IEcucModuleDef> moduleRefsDesriptor;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion // Private fields
    #endregion // Fields

    #region Constructors
    #region Special constructors
    /// <summary>
    /// Creates a new instance of the EcucDefinitionCollection class for ORM purposes, since this is only a proxy class.</summary>
    #pragma warning disable 612
    [Obsolete("Only ORM purposes")]
    protected EcucDefinitionCollection() : base()
    {
    }
    #pragma warning restore 612
    #endregion // Special constructors
    #region Entity constructors
    /// <summary>
    /// Creates a new instance of the EcucDefinitionCollection class.</summary>
    /// <param name="owner">The new owner of the created instance.</param>
    public EcucDefinitionCollection(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}
    private static string DefaultName
    {
        get
        {
            // This is the base name handed to ElementNameHelper.CreateNewDefaultName when an
            // owner-only constructor is used.
            const string result = 
            "EcucDefinitionCollection";
            return result;
        }
    }
    /// <summary>
    /// Creates a new instance of the EcucDefinitionCollection class.</summary>
    /// <param name="owner">The new owner of the created instance.</param>
    /// <param name="name">Name of the element.</param>
    public EcucDefinitionCollection(string name, BaseElement owner) : base(name, owner) {}
    #endregion // Entity constructors
    #region Copy constructors
    /// <summary>
    /// Provides a copy constructor to clone an EcucDefinitionCollection.</summary>
    /// <param name="source">A reference to the source instance of EcucDefinitionCollection.</param>
    /// <param name="newOwner">The owner of the new instance.</param>
    /// <param name="copyProtocol">The anchor class supervising the complete functionality of Clone.</param>
    protected EcucDefinitionCollection(EcucDefinitionCollection source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}
    /// <summary>
    /// Creates a new instance of the EcucDefinitionCollection class, as part of the clone operation.</summary>
    /// <param name="newOwner">The new owner of the created instance.</param>
    /// <param name="copyProtocol">The anchor class supervising the complete functionality of Clone.</param>
    /// <returns>A new instance of the EcucDefinitionCollection class.</returns>
    #pragma warning disable 0109
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor only forwards to the base class. moduleRefs is not copied here.
      return new EcucDefinitionCollection(this, newOwner, copyProtocol);
    }
    #pragma warning restore 0109
    #endregion // Copy constructors
    #endregion // Constructors

    #region Properties
    #region Aggregated elements
    /// <summary>
    /// Gets the contained elements in the role ModuleRefs.</summary>	/// <value>The contained elements in the role ModuleRefs.</value>
    [UncheckedGetter]
    public IORListDescriptor<IEcucModuleDef> ModuleRefs
    {
      get
      {
        // The descriptor is created lazily on first access and then reused. Its getter delegate
        // reads the list through OpenAccessEnhancedGetmoduleRefs, so loading through the state
        // manager still applies.
        if (moduleRefsDesriptor == null)
        {
          var checks = new ORListDescriptor<IEcucModuleDef>.Checks();
          // The numeric arguments 1 and 255 are passed to the descriptor exactly as written here.
          this.moduleRefsDesriptor = new ORListDescriptor<IEcucModuleDef>("ModuleRefs", this, (BaseElement owner) => OpenAccessEnhancedGetmoduleRefs(((EcucDefinitionCollection)(owner))), checks, true, null, 1, 255);
        }
        return this.moduleRefsDesriptor;
      }
    }
    #endregion // Aggregated elements
    #endregion //Properties

    #region XML I/O
    #region Reader methods
  /// <summary>
  /// Initializes the state of this object using the given XML reader as source.</summary>
  /// <param name="reader">The source XML reader.</param>
  /// <param name="header">Contains metadata which has already been extracted from the
  /// XML element for this object.</param>
  public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
  {
    base.ReadFromXml(reader, header);
    // Existing references are dropped first, so a repeated read replaces the list instead of
    // appending to it. If MODULE-REFS is absent, the list ends up empty.
    this.ModuleRefs.Clear();
    // The element is matched in the reader's current namespace.
    if (reader.IsStartElement("MODULE-REFS", reader.NamespaceURI))
    {
      // An empty MODULE-REFS element has no children to read. In that case only the skip below
      // runs.
      if (!reader.IsEmptyElement)
      {
        reader.Read();
        reader.MoveToContent();
        // Each call to ReadObjectReferenceContent consumes one child reference, which is what
        // moves the loop toward the closing MODULE-REFS tag.
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          string sn; string sr;
          this.ModuleRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out sn, out sr), sn, sr);
        }
      }
      // This runs for both empty and non-empty elements and leaves the reader positioned after
      // MODULE-REFS.
      XmlReaderHelper.SkipOutToNext(reader);
    }
  }

    #endregion // Reader methods
    #region Writer methods
  /// <summary>
  /// Stores the state of this object in a XML representation using the given XML writer.
  /// </summary>
  /// <param name="writer">The target XML writer.</param>
  public override void WriteToXml(System.Xml.XmlWriter writer)
  {
    base.WriteToXml(writer);
    // MODULE-REFS is written only when the list is non-empty, so an empty collection produces no
    // element. Reading that output back then yields an empty list through the Clear above.
    if (OpenAccessEnhancedGetmoduleRefs(this).Count > 0)
    {
      writer.WriteStartElement("MODULE-REFS");
      foreach (ObjectReference objectReference in OpenAccessEnhancedGetmoduleRefs(this))
      {
        // References without an export path are skipped. If every path is empty, an empty
        // MODULE-REFS element is still written.
        if (!string.IsNullOrEmpty(objectReference.ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, (ObjectReference)objectReference, "MODULE-REF");
        }
      }
      writer.WriteEndElement();
    }
  }
    #endregion // Writer methods
    #endregion // XML I/O

    #region OpenAccess managed fields
    /// <summary>
    /// Gets the value of the moduleRefs managed field, as part of the OpenAccess integration of the class EcucDefinitionCollection.</summary>
    /// <param name="owner">The instance of the EcucDefinitionCollection class, for which the field value has to be read.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetmoduleRefs(EcucDefinitionCollection owner)
    {
      if (owner.OpenAccessEnhancedStateManager != null)
      {
        // With, for example, 12 inherited managed fields, moduleRefs has field number 12.
        int num = 0 + EcucDefinitionCollection.OpenAccessEnhancedInheritedFieldCount;
        // When the field is not yet loaded, the state manager supplies the value, so callers see
        // persisted references instead of the empty list set up in the field initializer. When
        // there is no state manager, the plain field is returned.
        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, num))
        {
          return (IList<ObjectReference>)owner.OpenAccessEnhancedStateManager.GetObjectField(owner, num, owner.moduleRefs);
        }
      }
      return owner.moduleRefs;
    }
    /// <summary>
    /// Sets the moduleRefs managed field, as part of the OpenAccess integration of the class EcucDefinitionCollection.</summary>
    /// <param name="owner">The instance of the EcucDefinitionCollection class, on which the field shall be set.</param>
    /// <param name="value">The new value of the field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmoduleRefs(EcucDefinitionCollection owner, IList<ObjectReference> value)
    {
      if (owner.OpenAccessEnhancedStateManager != null)
      {
        // While the object is managed, the write goes through the state manager so the change is
        // tracked. The old list is passed along with the new one.
        owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 0 + EcucDefinitionCollection.OpenAccessEnhancedInheritedFieldCount, owner.moduleRefs, value);
      }
      else
      {
        owner.moduleRefs = value;
      }
    }
    /// <summary>
    /// Replaces the value of the managed field specified by the field number, as part of the OpenAccess integration of the class EcucDefinitionCollection.
    /// The OpenAccess runtime requests the object to update the value of the field with this method call.</summary>
    /// <param name="fieldNumber">The number of the field, which has to be updated.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the absolute field number into a local index. 0 is
      // moduleRefs, and any other number belongs to a base class and is passed up.
      switch (fieldNumber - EcucDefinitionCollection.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: this.moduleRefs = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
        default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
      }
    }
    /// <summary>
    /// Provides the value of the managed field specified by the field number, as part of the OpenAccess integration of the class EcucDefinitionCollection.
    /// The OpenAccess runtime requests the object to provide the value of the field with this method call.</summary>
    /// <param name="fieldNumber">The number of the field, which has to be provided.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // This uses the same local numbering as OpenAccessEnhancedReplaceField. Index 0 hands the
      // current moduleRefs list to the state manager, and other numbers are handled by the base
      // class.
      switch (fieldNumber - EcucDefinitionCollection.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.moduleRefs); break;
        default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
      }
    }
    #endregion // OpenAccess managed fields

    #region PersistenceCapable
    /// <summary>
    /// Creates a new instance of the EcucDefinitionCollection class for the OpenAccess Metamodel. </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)new EcucDefinitionCollection();
    }
    #endregion // PersistenceCapable

    #region OpenAccess meta data
    /// <summary>
    /// Registers the EcucDefinitionCollection class to the OpenAccess Metamodel. </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static EcucDefinitionCollection ()
    {
      // Field numbers follow the base class's managed fields, so this class's only managed field,
      // moduleRefs, is numbered from the inherited count. ReplaceField, ProvideField and the
      // Get/Set accessors all compute the same offset, and the array built below is sized by this
      // slot count.
      OpenAccessEnhancedSlotCount = 1;
      // The inherited count must be taken from ARElement before any field number is used. If
      // ARElement gains or loses managed fields, this offset shifts with it, so the switch cases
      // below need no edit.
      OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[EcucDefinitionCollection.OpenAccessEnhancedSlotCount];
      // The field is looked up by its private name through reflection, so renaming moduleRefs
      // without changing this string breaks registration. "ModuleRefs" is the name under which the
      // field is registered.
      fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDefinitionCollection).GetField("moduleRefs", (global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic)), false, false, false, "ModuleRefs");

      Type baseType = typeof(ARElement);
      Type keyType = null;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucDefinitionCollection), keyType, fields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EcucDefinitionCollection.OpenAccessEnhancedCreateInstance));
    }
    /// <summary>
    /// Supplies the number of managed fields by the class. </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }
    /// <summary>
    /// Used by the framework to create a new instance of this type with all fields populated with the default value. </summary>
    /// <param name="stateManager">The state manager the new object should be associated with.</param>
    /// <param name="id">The object identifier to apply for the new instance. Will be null if none should be submitted because of the type does not have a primary key field.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // The protected constructor for ORM use is called here. The new instance is bound to the
      // given state manager before it is returned, and the id parameter is not used.
      EcucDefinitionCollection tmp = new EcucDefinitionCollection();
      tmp.OpenAccessEnhancedReplaceStateManager(stateManager);
      tmp.OpenAccessEnhancedReplaceFlags();
      return tmp;
    }
    /// <summary>
    /// Used by the framework to create a new instance of this type with all fields populated with the default value. </summary>
    /// <param name="stateManager">The state manager the new object should be associated with.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      EcucDefinitionCollection tmp = new EcucDefinitionCollection();
      tmp.OpenAccessEnhancedReplaceStateManager(stateManager);
      tmp.OpenAccessEnhancedReplaceFlags();
      return tmp;
    }
    /// <summary>
    /// Provides a shallow copy of transient fields only from the given instance for the framework. </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // The cast is valid because the base clone has this runtime type. This class adds no
      // transient fields to copy.
      EcucDefinitionCollection tmp = (EcucDefinitionCollection)base.OpenAccessEnhancedMemberwiseClone();
      return tmp;
    }
    #endregion // OpenAccess meta data
  }
}
