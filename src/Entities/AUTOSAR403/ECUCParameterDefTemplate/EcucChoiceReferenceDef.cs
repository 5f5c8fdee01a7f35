/*
 * Defines a persisted AUTOSAR ECUC choice reference definition whose only own data is a list of
 * object references to container definitions. That list is exposed through a lazily built
 * descriptor, read from and written to the DESTINATION-REFS XML element, and copied into a fresh
 * list by the copy constructor. Every read and write of the list goes through the
 * OpenAccessEnhanced accessors, which route the access through the OpenAccess state manager when
 * one is attached. This class numbers its one field after the base class's managed fields, and the
 * static constructor computes that offset and registers the type.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using System.Xml;
using System.ComponentModel;
using EcucAbstractReferenceDefType = torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucAbstractReferenceDef;
using IEcucChoiceReferenceDefDestinationRefsDescriptor = torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucParamConfContainerDef>;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate {
  /// <summary>
  /// The ECUC choice reference defines the possibility to (additionally)
  /// refer to any of a list of containers specified in a
  /// configuration parameter value.
  /// </summary>
  [global::Telerik.OpenAccess.PersistentAttribute()]
  [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101,1000,147)]
  public class EcucChoiceReferenceDef : torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.EcucAbstractReferenceDef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate.IEcucChoiceReferenceDef {
    #region Implementation of IEcucChoiceReferenceDef
    /// <summary>
    /// This association represents the potential destination containers
    /// for the references defined by the surrounding
    /// EcucChoiceReferenceDef.
    /// </summary>
    private IList<ObjectReference> destinationRefs = new List<ObjectReference>();
    
    #region Additions for OpenAccess to support faster accessors

    /// <summary>
    /// Cached descriptor over destinationRefs, null until the DestinationRefs getter first builds
    /// it.
    /// </summary>
    private IEcucChoiceReferenceDefDestinationRefsDescriptor destinationRefsDesriptor;
    static Func<BaseElement, IList<ObjectReference>> adv;

    #endregion
    #endregion
    #region Constructors

    /// <summary>
    /// Constructor with default name. It should be used for OpenAccess 
    /// only the constructors with name parameter should be used.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected EcucChoiceReferenceDef()
    {
    }

    /// <summary>
    /// Constructor with default name. It should be used for OpenAccess 
    /// only the constructors with name parameter should be used.
    /// </summary>
    /// <param name="owner">The owner element of this new instance.</param>
    public EcucChoiceReferenceDef(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Base for the generated name used by the owner-only constructor.
    /// </summary>
    private static string DefaultName
    {
       get
       {
            return "EcucChoiceReferenceDef";
        }
    }

    /// <summary>
    /// Constructor with specifying name of the element.
    /// </summary>
    /// <param name="name">The name of the new instance.</param>
    /// <param name="owner">The owner element of this new instance.</param>
    public EcucChoiceReferenceDef(string name, BaseElement owner) : base (name, owner)
    {
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">The element to copy from.</param>
    /// <param name="newOwner">The owner of the new element.</param>
    /// <param name="copyProtocol">To perform copying.</param>
    protected EcucChoiceReferenceDef(EcucChoiceReferenceDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
    {
        // Wraps the source's references in a new list, so later adds or removes on either element
        // do not affect the other, though both lists hold the same ObjectReference objects. The
        // setter is used so that an attached state manager records the assignment.
        OpenAccessEnhancedSetdestinationRefs(this, new List<ObjectReference>(OpenAccessEnhancedGetdestinationRefs(source)));
    }
    #endregion
    #region Attribute accessors

    #region Proxy objects for reference objects

    #region Association DestinationRefs
    /// <summary>
    /// This association represents the potential destination containers
    /// for the references defined by the surrounding
    /// EcucChoiceReferenceDef.
    /// </summary>
    [UncheckedGetterAttribute]
    public IORListDescriptor<IEcucParamConfContainerDef> DestinationRefs
    {
       get
       {
          // The descriptor is built once per instance and reused on later calls.
          if (destinationRefsDesriptor == null) 
          {
             ORListDescriptor<IEcucParamConfContainerDef>.Checks checks = new ORListDescriptor<IEcucParamConfContainerDef>.Checks();

             // The lambda reads the list through OpenAccessEnhancedGetdestinationRefs rather than
             // the field, so descriptor operations see a state-manager-loaded value.
             IEcucChoiceReferenceDefDestinationRefsDescriptor result = new ORListDescriptor<IEcucParamConfContainerDef>("DestinationRefs", this, (owner)=> OpenAccessEnhancedGetdestinationRefs((EcucChoiceReferenceDef) owner), checks, true, null, 0, byte.MaxValue);
             destinationRefsDesriptor = result;
          }

          return destinationRefsDesriptor; 
       }
    }
    #endregion
    #endregion

    #endregion
    #region Implementation of CopyableElement

    /// <summary>
    /// Creates a copy of this element.
    /// </summary>
    /// <param name="newOwner">The owner of the new element.</param>
    /// <param name="copyProtocol">To perform copying.</param>
    /// <returns>The copy of this element.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
        // Delegates to the protected copy constructor, which copies the destination list.
        return new EcucChoiceReferenceDef(this, newOwner, copyProtocol);
    }
    #endregion
    #region Implementation of XML serialization

    /// <summary>
    /// Deserialization from xml.
    /// </summary>
    /// <param name="reader">The xml reader to use.</param>
    /// <param name="header">The header object with meta data information.</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
        // The base reads its own elements first, so the reader sits at the point where
        // DESTINATION-REFS may follow.
        base.ReadFromXml(reader, header);
        // Clearing first makes a read replace any existing references instead of appending to
        // them; if the element is absent, the list ends up empty.
        DestinationRefs.Clear();
        if (reader.IsStartElement("DESTINATION-REFS", reader.NamespaceURI))
        {
            // An empty <DESTINATION-REFS/> has no children, so stepping inside is skipped for that
            // form.
            if (!reader.IsEmptyElement)
            {
                // Moves from the start tag to its first child, skipping whitespace.
                reader.Read();
                reader.MoveToContent();
                // The loop ends only at the closing tag, so each read call must leave the reader
                // on the next child or on that end tag.
                while (reader.NodeType != XmlNodeType.EndElement)
                {
                    string name;
                    string context;
                    // The reference is added together with the name and context read from the same
                    // child.
                    DestinationRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out name, out context), name, context);
                }
            }
            // Runs for both the empty and the populated form.
            XmlReaderHelper.SkipOutToNext(reader);
        }
    }

    /// <summary>
    /// Serialization to xml.
    /// </summary>
    /// <param name="writer">The xml writer to use.</param>
    public override void WriteToXml(XmlWriter writer)
    {
        base.WriteToXml(writer);
        // With no references, the element is omitted entirely; reading that back yields an empty
        // list because of the Clear in ReadFromXml.
        if (OpenAccessEnhancedGetdestinationRefs(this).Count > 0)
        {
            writer.WriteStartElement("DESTINATION-REFS");

            foreach (ObjectReference reference in OpenAccessEnhancedGetdestinationRefs(this))
            {
                // References with a null or empty export path are not written. For example, three
                // references with one empty path produce two DESTINATION-REF children, and if
                // every path is empty, only an empty DESTINATION-REFS element is written.
                if (!String.IsNullOrEmpty(reference.ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, reference, "DESTINATION-REF");
                }
            }
            writer.WriteEndElement();
        }
    }

    #endregion
    #region Additions for OpenAccess to support faster accessors

    /// <summary>
    /// Offset for this class's field numbers, equal to the base's managed field count; set in the
    /// static constructor.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetdestinationRefs(EcucChoiceReferenceDef owner)
    {
        // Without a state manager, the element is not managed, and the field is returned directly.
        Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
        if (context != null)
        {
            // If the base manages 5 fields, destinationRefs is field number 5.
            int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
            // An unloaded field is obtained from the state manager's GetObjectField; a loaded one
            // is read straight from the field.
            if (!context.IsLoaded(owner, fieldNo))
            {
                return (IList<ObjectReference>)context.GetObjectField(owner, fieldNo, owner.destinationRefs);
            }
        }
        return owner.destinationRefs;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdestinationRefs(EcucChoiceReferenceDef owner, IList<ObjectReference> value)
    {
        // With a state manager, the assignment is handed to SetObjectField along with the old
        // value instead of writing the field.
        Telerik.OpenAccess.SPI.dataobjects.StateManager context = owner.OpenAccessEnhancedStateManager;
        if (context != null)
            context.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.destinationRefs, value);
        else
            owner.destinationRefs = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
        // Subtracting the offset turns an absolute field number into a local one. With an offset
        // of 5, field 5 becomes case 0 (destinationRefs), and field 3 falls to the base.
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
            case 0:
                this.destinationRefs = (IList<ObjectReference>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                break;
            default:
                base.OpenAccessEnhancedReplaceField(fieldNumber);
                break;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
        switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
        {
            case 0:
                // Hands the current list to the state manager for field 0 of this class.
                this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.destinationRefs);
                break;
            default:
                base.OpenAccessEnhancedProvideField(fieldNumber);
                break;
        }
    }

    #region Additions for OpenAccess support
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
        // Factory passed to the registry, using the ORM-only parameterless constructor.
        return new EcucChoiceReferenceDef();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static EcucChoiceReferenceDef()
    {
        // One slot, matching the single registered field below.
        OpenAccessEnhancedSlotCount = 1;
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
        // The private field is found by its name through reflection, so renaming destinationRefs
        // makes GetField return null here.
        registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucChoiceReferenceDef).GetField("destinationRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DestinationRefs"); 
        Type thisType = typeof(EcucChoiceReferenceDef);
        Type baseType = typeof(EcucAbstractReferenceDef);
        Type parentType = null;
        // Fixes the offset used by every field-number calculation in this class.
        OpenAccessEnhancedInheritedFieldCount = EcucAbstractReferenceDef.OpenAccessEnhancedGetManagedFieldCount();
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(thisType, parentType, registryFields, baseType, OpenAccessEnhancedCreateInstance);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
        // The total including inherited fields, which a subclass would use as its own offset.
        return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
	{
        // Uses the ORM-only constructor and then attaches the given state manager and resets
        // flags; the id argument is not used.
        EcucChoiceReferenceDef result = new EcucChoiceReferenceDef();
        result.OpenAccessEnhancedReplaceStateManager(stateManager);
        result.OpenAccessEnhancedReplaceFlags();
        return result;
    }

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
	{
        // Same as the overload above, without an object id.
        EcucChoiceReferenceDef result = new EcucChoiceReferenceDef();
        result.OpenAccessEnhancedReplaceStateManager(stateManager);
        result.OpenAccessEnhancedReplaceFlags();
        return result;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
        // No per-field adjustment is made, so destinationRefs in the clone is whatever the base
        // clone produced.
        EcucChoiceReferenceDef result = (EcucChoiceReferenceDef)base.OpenAccessEnhancedMemberwiseClone();
        return result;
    }

    #endregion
    #endregion
  }
}
