/*
 * Defines a persistent model element for an enumeration literal definition that holds an optional
 * condition child object and an optional origin string. Both values are exposed through property
 * descriptors built lazily on first access; their getter and setter lambdas go through static
 * accessor methods, which consult an attached OpenAccess state manager by field slot number or
 * else touch the backing fields directly. ReadFromXml and WriteToXml map the two values to the
 * ECUC-COND and ORIGIN child elements after the base class has handled its own content. A static
 * constructor registers both fields with the OpenAccess registry, with slot numbers offset by the
 * count of fields that Identifiable manages.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
  #region Using Directives

  using System;
  using System.ComponentModel;
  using System.Reflection;
  using System.Xml;

  using Telerik.OpenAccess;

  using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

  using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Helpers;

  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  #endregion

  /// <summary>
  /// This meta class represents the documented M1-class EcucEnumerationLiteralDef.
  /// </summary>
  /// <remarks>
  ///<para>Hierarchy of documented base classes:</para>
  /// <list type="number">
  /// <item>
  ///   <description>
  ///<see cref="torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable"> Identifiable</see>
  ///   </description>
  /// </item>
  /// </list>
  /// </remarks>
  [Persistent]
  [ContextID(101, 1000, 151)]
  public class EcucEnumerationLiteralDef : Identifiable, IEcucEnumerationLiteralDef
  {
    #region Fields
    /// <summary>
    /// Backing field for the condition child, managed as local slot 0. Other code reads and writes
    /// it through OpenAccessEnhancedGetecucCond and OpenAccessEnhancedSetecucCond, so that the
    /// state manager can load or track it.
    /// </summary>
    private EcucConditionSpecification ecucCond;

    /// <summary>
    /// Cache for the EcucCond descriptor; it stays null until the EcucCond property is first read.
    /// </summary>
    private ICreateablePropertyDescriptor<IEcucConditionSpecification> ecucCondDescriptor;

    /// <summary>
    /// Backing field for the origin text, managed as local slot 1 and accessed through the origin
    /// accessor pair.
    /// </summary>
    private string origin;

    /// <summary>
    /// Cache for the Origin descriptor; it stays null until the Origin property is first read.
    /// </summary>
    private IPrimitiveDescriptor<string> originDescriptor;

    #endregion

    #region Constructor

    /// <summary>
    /// Only to support object-relational mapper framework functionality.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected EcucEnumerationLiteralDef()
    {
      
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <param name="owner">Parent element of the item to be created.</param>
    public EcucEnumerationLiteralDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    #endregion

    #region Properties
    /// <summary>
    /// Base name passed to ElementNameHelper.CreateNewDefaultName by the constructor that takes
    /// only an owner.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        return "EcucEnumerationLiteralDef";
      }
    }

    #endregion

    #region Constructor
    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <param name="name">Name to be set for the newly created item.</param>
    /// <param name="owner">Parent element of the item to be created.</param>
    public EcucEnumerationLiteralDef(string name, BaseElement owner) : base(name, owner)
    {
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    /// <param name="source">Source item for copy operation.</param>
    /// <param name="newOwner">Parent element of the copied item.</param>
    /// <param name="copyProtocol">Copy protocol.</param>
    protected EcucEnumerationLiteralDef(EcucEnumerationLiteralDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
    }

    #endregion
    #region Properties
    /// <summary>
    /// Gets the metamodel 'ecucCond' aggregation property descriptor.
    /// </summary>
    /// <value>The property descriptor.</value>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IEcucConditionSpecification> EcucCond
    {
      get
      {
            // The descriptor is built once per instance and then reused. Its lambdas cast the
            // owner back to this type so that reads and writes go through the static OpenAccess
            // accessors. The factory lambda creates a new EcucConditionSpecification under the
            // given owner.
            if (ecucCondDescriptor == null)
            {
                // The check set stays empty, so no validation rule is attached to the condition
                // value.
                var ecucCondChecks = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>.Checks();                       
                ecucCondDescriptor = new CreateablePropertyDescriptor<IEcucConditionSpecification, EcucConditionSpecification>("EcucCond", this, owner => OpenAccessEnhancedGetecucCond((EcucEnumerationLiteralDef)owner), (owner, value) => {OpenAccessEnhancedSetecucCond((EcucEnumerationLiteralDef)owner,value);}, owner => new EcucConditionSpecification(owner), ecucCondChecks,  true, false)
;
            }

        return this.ecucCondDescriptor;
      }
    }

    /// <summary>
    /// Gets the metamodel 'origin' primitive property descriptor.
    /// </summary>
    /// <value>The property descriptor.</value>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> Origin
    {
      get
      {
            if (originDescriptor == null)
            {
                var originChecks = new PrimitiveDescriptor<string>.Checks();
                                       // The only rule on origin passes the value and a limit of
                                       // 256 to the string length helper.
                                       originChecks.AddCheckSet((owner,  value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
                originDescriptor = new PrimitiveDescriptor<string>("Origin", this, owner => OpenAccessEnhancedGetorigin((EcucEnumerationLiteralDef)owner), (owner, value) => {OpenAccessEnhancedSetorigin((EcucEnumerationLiteralDef)owner,value);},  originChecks, true, true)
;
            }

        return this.originDescriptor;
      }
    }
    #endregion
    #region IBaseElement Members

    /// <summary>
    /// For internal use only.
    /// Supports model based copy.
    /// </summary>
    /// <param name="newOwner">Potential new owning element.</param>
    /// <param name="copyProtocol">Copy protocol receiving the element created for copy operation.</param>
    /// <returns>
    /// Element created for copy operation.
    /// </returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor, which only forwards the source, the new owner
      // and the copy protocol to the base class.
      return new EcucEnumerationLiteralDef(this, newOwner, copyProtocol);
    }

    #endregion
		#region IXmlSerializable Member

        /// <summary>
        /// For internal use only.
        /// Supports XML serialization (read).
        /// </summary>
        /// <param name="reader">XmlReader to be used for deserialization.</param>
        /// <param name="header"> Header info , if the item has been been read as a referrable.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads its own content first, so the reader sits on the element that
			// follows that content when the ECUC-COND and ORIGIN checks run.
			base.ReadFromXml(reader, header);
			
        // If ECUC-COND is present, an existing condition object is reused, or one is created
        // through SetNew, and it reads the element. SkipOutToNext then moves the reader past the
        // element. If ECUC-COND is absent, any condition already set is cleared, so re-reading
        // into an existing object leaves no old value behind.
        if (reader.IsStartElement("ECUC-COND", reader.NamespaceURI))
        {
            var childItemHelperVar = (ARObject)EcucCond.Value;
            if (childItemHelperVar == null)
            {
                childItemHelperVar = (ARObject)EcucCond.SetNew();
            }
            childItemHelperVar.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
        }
        else if (EcucCond.Value != null)
        {
          EcucCond.Clear();
        }
        // Origin is reset before the check, so a missing ORIGIN element leaves it null rather than
        // keeping an earlier value.
        Origin.Set(null);
				if(reader.IsStartElement("ORIGIN", reader.NamespaceURI))
				{
					// An element with content or attributes is read as a string; a self-closing
					// element without attributes is skipped. For example, <ORIGIN/> leaves null,
					// while <ORIGIN></ORIGIN> is not an empty element and yields "".
					if (!reader.IsEmptyElement || reader.HasAttributes)
          {
            Origin.Set(reader.ReadElementContentAsString());
          }
          else
          {
            XmlReaderHelper.SkipOutToNext(reader);
          }
				}
		}

        /// <summary>
        /// For internal use only.
        /// Supports XML serialization (write).
        /// </summary>
        /// <param name="writer">XmlWriter to be used for serialization.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Elements are written in the same order that ReadFromXml expects them: base content,
			// then ECUC-COND, then ORIGIN.
			base.WriteToXml(writer);
			
			// The accessor is called directly here, bypassing the descriptor.
			if (OpenAccessEnhancedGetecucCond(this) != null)
			{
				writer.WriteStartElement("ECUC-COND");
                OpenAccessEnhancedGetecucCond(this).WriteToXml(writer);
                writer.WriteEndElement(); 
			}
			// Null and empty strings are both left out. An origin of "" is therefore not written,
			// and reading the output back gives null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetorigin(this)))
			{
				writer.WriteElementString("ORIGIN", OpenAccessEnhancedGetorigin(this));
			}
		}
    #endregion
	#region OpenAccess Metadata

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static EcucConditionSpecification OpenAccessEnhancedGetecucCond(EcucEnumerationLiteralDef owner)
    {
	    // With a state manager attached and slot 0 + inherited count not yet loaded, the value is
	    // fetched from the state manager, which also receives the current field value; otherwise
	    // the field is returned. For example, if Identifiable manages 10 fields, this uses slot
	    // 10.
	    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	    int fieldNumber;
	    if (stateManager != null)
	    {
		    fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
		    if(!stateManager.IsLoaded(owner, fieldNumber))
		    {
				    return (EcucConditionSpecification)stateManager.GetObjectField(owner, fieldNumber, owner.ecucCond);
		    }
	    }
	    return owner.ecucCond;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetecucCond(EcucEnumerationLiteralDef owner, EcucConditionSpecification value)
    {
	    // With a state manager attached, the old and new values are handed to it and the method
	    // returns without assigning the field itself.
	    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	    if (stateManager != null)
	    {
		    stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.ecucCond, value);
		    return;
	    }
	    owner.ecucCond = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetorigin(EcucEnumerationLiteralDef owner)
    {
	    // Unlike the condition getter, this getter consults the state manager only when the flags
	    // are greater than zero; otherwise it returns the field directly.
	    if (owner.OpenAccessEnhancedFlags > 0)
	    {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    int fieldNumber;
		    if (stateManager != null)
		    {
			    fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
			    if(!stateManager.IsLoaded(owner, fieldNumber))
			    {
				    return stateManager.GetStringField(owner, fieldNumber, owner.origin);
			    }
		    }
	    }
	    return owner.origin;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetorigin(EcucEnumerationLiteralDef owner, string value)
    {
	    // The state manager receives the change only when the flags are nonzero and a manager is
	    // attached; in every other case the field is assigned directly.
	    if (owner.OpenAccessEnhancedFlags != 0)
	    {
		    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		    if (stateManager != null)
		    {
			    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.origin, value);
			    return;
		    }
	    }
	    owner.origin = value;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
	    // Subtracting the inherited count turns the absolute field number into a local slot. For
	    // example, with 10 inherited fields, field 11 maps to slot 1, which is origin. Any number
	    // that is not local goes to the base class.
	    switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	    {
		    case 0:
			    this.ecucCond = (EcucConditionSpecification)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
			    break;
		    case 1:
			    this.origin = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
			    break;
		    default:
			    base.OpenAccessEnhancedReplaceField(fieldNumber);
			    break;
	    }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
	    // Uses the same mapping as OpenAccessEnhancedReplaceField, but hands the current field
	    // values to the state manager instead of replacing them.
	    switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	    {
		    case 0:
			    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecucCond);
			    break;
		    case 1:
			    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.origin);
			    break;
		    default:
			    base.OpenAccessEnhancedProvideField(fieldNumber);
			    break;
	    }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
	    // Factory registered in the static constructor; it uses the constructor reserved for the
	    // ORM.
	    return new EcucEnumerationLiteralDef();
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount = 2;
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static EcucEnumerationLiteralDef()
    {
	    // The fields are listed in the same order as local slots 0 and 1, which the accessors and
	    // the replace and provide switches use.
	    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] ownFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
	    {
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucEnumerationLiteralDef).GetField("ecucCond", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EcucCond"),
          new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucEnumerationLiteralDef).GetField("origin", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Origin"),
	    };
	    // Identifiable is registered as the persistent parent, and no read-only parent is given.
	    Type persistentParent = typeof(Identifiable);
	    Type readOnlyParent = null;
	    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucEnumerationLiteralDef), readOnlyParent, ownFields, persistentParent, OpenAccessEnhancedCreateInstance);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
	    // Total count of managed fields: the two own fields plus the inherited ones, in the same
	    // way that this class takes its own offset from Identifiable's count.
	    return 2 + OpenAccessEnhancedInheritedFieldCount;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
	    // Builds the object with the ORM-only constructor, attaches the state manager, and only
	    // then replaces the flags; the overload without an id follows the same steps.
	    EcucEnumerationLiteralDef obj = new EcucEnumerationLiteralDef();
	    obj.OpenAccessEnhancedReplaceStateManager(stateManager);
	    obj.OpenAccessEnhancedReplaceFlags();
	    return obj;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
	    EcucEnumerationLiteralDef obj = new EcucEnumerationLiteralDef();
	    obj.OpenAccessEnhancedReplaceStateManager(stateManager);
	    obj.OpenAccessEnhancedReplaceFlags();
	    return obj;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
	    // Cloning is left entirely to the base class, and no field of this class is adjusted
	    // afterwards.
	    EcucEnumerationLiteralDef other = (EcucEnumerationLiteralDef)base.OpenAccessEnhancedMemberwiseClone();
	    return other;
    }
    #endregion
  }
}
