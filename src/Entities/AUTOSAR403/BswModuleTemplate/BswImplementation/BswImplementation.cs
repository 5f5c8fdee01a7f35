/*
 * Defines the persistent model entity for a basic software module implementation, adding seven
 * properties to the inherited Implementation: two strings, one behavior reference, a list of owned
 * debug-info children and three reference lists. Callers reach them through lazily built
 * descriptor objects that validate values and touch the backing fields only through the static
 * OpenAccessEnhanced accessors, which consult a Telerik OpenAccess state manager when one is
 * attached. ReadFromXml and WriteToXml convert the same properties in one fixed element order that
 * the two methods must share. The static constructor registers the seven fields with the
 * OpenAccess registry, and their slot numbers tie the accessors, OpenAccessEnhancedReplaceField
 * and OpenAccessEnhancedProvideField together.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswImplementation
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.Undefined1;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate;
  using global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using global::torneTec.SystemDesk.Entities.EntityFoundation.Xml;

  /// <summary>
  /// Implementation of a basic software module (xml.name=BSW-IMPLEMENTATION), persisted by the ORM
  /// and read from and written to AUTOSAR XML.
  /// </summary>
  [Telerik.OpenAccess.Persistent]
  [ContextID(ContextIDInterval.AUTOSAR_403_BswModuleTemplate_Start, ContextIDInterval.AUTOSAR_403_CommonStructure_End, ContextIDInterval.AUTOSAR_403_BswModuleTemplate_BswImplementation_Start)]
  public class BswImplementation : global::torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Implementation.Implementation, IBswImplementation
  {
    /// <summary>
    /// Backing value for ArReleaseVersion, slot 0 of this class's managed fields. Read and write it
    /// through OpenAccessEnhancedGetarReleaseVersion and OpenAccessEnhancedSetarReleaseVersion so
    /// an attached state manager sees every access.
    /// </summary>
    private string arReleaseVersion;
    /// <summary>
    /// Cached descriptor objects such as this one stay null until the matching property is first
    /// read; they are not persisted, since only the seven fields listed in the static constructor
    /// are registered.
    /// </summary>
    private IPrimitiveDescriptor<string> arReleaseVersionDescriptor;
    /// <summary>
    /// Slot 1; holds the single BEHAVIOR-REF target as an ObjectReference rather than the behavior
    /// object itself.
    /// </summary>
    private ObjectReference behaviorRef;
    private IORPropertyDescriptor<IBswInternalBehavior> behaviorRefDescriptor;
    /// <summary>
    /// The debug-info descriptor is the only one that can create items, which ReadFromXml relies on
    /// through AddNew.
    /// </summary>
    private ICreateableListDescriptor<IBswDebugInfo> debugInfosDescriptor;
    private IORListDescriptor<IEcucModuleConfigurationValues> preconfiguredConfigurationRefsDesriptor;
    private IORListDescriptor<IEcucModuleConfigurationValues> recommendedConfigurationRefsDesriptor;
    /// <summary>
    /// The column width of 128 matches the 128 passed to the length check in VendorApiInfix, so the
    /// two limits should change together.
    /// </summary>
    [SQLTypeMapping(SqlDataType.VARCHAR, 128)]
    private string vendorApiInfix;
    private IPrimitiveDescriptor<string> vendorApiInfixDescriptor;
    private IORListDescriptor<IEcucModuleDef> vendorSpecificModuleDefRefsDesriptor;
    /// <summary>
    /// Number of managed fields declared by the base classes; every slot number in this class is a
    /// local index from 0 to 6 plus this value.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 7 in the static constructor, one slot for each registered field.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;
    /// <summary>
    /// The four lists start empty so that an instance with no state manager still returns non-null
    /// collections; the ORM may later swap them through OpenAccessEnhancedReplaceField.
    /// </summary>
    private IList<BswDebugInfo> debugInfos = new List<BswDebugInfo>();
    private IList<ObjectReference> preconfiguredConfigurationRefs = new List<ObjectReference>();
    private IList<ObjectReference> recommendedConfigurationRefs = new List<ObjectReference>();
    private IList<ObjectReference> vendorSpecificModuleDefRefs = new List<ObjectReference>();

    /// <summary>
    /// Built on first read and cached afterwards; the getter and setter lambdas cast the owner back
    /// to BswImplementation and call the static ORM accessors.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> ArReleaseVersion
    {
      get
      {
        if (arReleaseVersionDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The pattern describes three dot-separated digit runs optionally followed by '.', '_'
          // or ';' and any text, so "1.2.3" and "1.2.3_x" fit it, while "1.2" does not; because
          // the whole pattern is optional, an empty string also fits it.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?"));
          // A second, independent check compares the length against 256; both check sets are kept
          // in the Checks object handed to the descriptor.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("ArReleaseVersion", this, owner => OpenAccessEnhancedGetarReleaseVersion((BswImplementation) owner), (owner, value) => OpenAccessEnhancedSetarReleaseVersion((BswImplementation) owner, value), checks, true, true);
          // The descriptor is also given the same pattern text as the check above, so an edit to
          // one pattern must be repeated in the other.
          descriptor.ConfirmFormatValidStringPatternOrNull("([0-9]+\\.[0-9]+\\.[0-9]+([\\._;].*)?)?");
          descriptor.IsPolymorhuousProperty = true;
          arReleaseVersionDescriptor = descriptor;
        }
        return arReleaseVersionDescriptor;
      }
    }

    /// <summary>
    /// A single-reference descriptor with an empty check set; it reads and writes the behaviorRef
    /// slot through the static accessors.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<IBswInternalBehavior> BehaviorRef
    {
      get
      {
        if (behaviorRefDescriptor == null)
        {
          ORPropertyDescriptor<IBswInternalBehavior>.Checks checks = new ORPropertyDescriptor<IBswInternalBehavior>.Checks();
          ORPropertyDescriptor<IBswInternalBehavior> descriptor = new ORPropertyDescriptor<IBswInternalBehavior>("BehaviorRef", this, owner => OpenAccessEnhancedGetbehaviorRef((BswImplementation) owner), (owner, value) => OpenAccessEnhancedSetbehaviorRef((BswImplementation) owner, value), checks, true, true);
          behaviorRefDescriptor = descriptor;
        }
        return behaviorRefDescriptor;
      }
    }

    /// <summary>
    /// The factory lambda passed here builds a new BswDebugInfo owned by this element;
    /// DebugInfos.AddNew in ReadFromXml uses it to create children that are missing from the model.
    /// </summary>
    public ICreateableListDescriptor<IBswDebugInfo> DebugInfos
    {
      get
      {
        if (debugInfosDescriptor == null)
        {
          CreateableListDescriptor<IBswDebugInfo, BswDebugInfo>.Checks checks = new CreateableListDescriptor<IBswDebugInfo, BswDebugInfo>.Checks();
          CreateableListDescriptor<IBswDebugInfo, BswDebugInfo> descriptor = new CreateableListDescriptor<IBswDebugInfo, BswDebugInfo>("DebugInfos", this, owner => OpenAccessEnhancedGetdebugInfos((BswImplementation) owner), owner => new BswDebugInfo(owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 0, 255);
          debugInfosDescriptor = descriptor;
        }
        return debugInfosDescriptor;
      }
    }

    /// <summary>
    /// Reference lists get a getter lambda but no setter; Add and Clear change the list that
    /// OpenAccessEnhancedGetpreconfiguredConfigurationRefs returns in place.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IEcucModuleConfigurationValues> PreconfiguredConfigurationRefs
    {
      get
      {
        if (preconfiguredConfigurationRefsDesriptor == null)
        {
          ORListDescriptor<IEcucModuleConfigurationValues>.Checks checks = new ORListDescriptor<IEcucModuleConfigurationValues>.Checks();
          ORListDescriptor<IEcucModuleConfigurationValues> descriptor = new ORListDescriptor<IEcucModuleConfigurationValues>("PreconfiguredConfigurationRefs", this, owner => OpenAccessEnhancedGetpreconfiguredConfigurationRefs((BswImplementation) owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 0, 255);
          preconfiguredConfigurationRefsDesriptor = descriptor;
        }
        return preconfiguredConfigurationRefsDesriptor;
      }
    }

    /// <summary>
    /// Same construction as PreconfiguredConfigurationRefs, bound to slot 4 instead of slot 3.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IEcucModuleConfigurationValues> RecommendedConfigurationRefs
    {
      get
      {
        if (recommendedConfigurationRefsDesriptor == null)
        {
          ORListDescriptor<IEcucModuleConfigurationValues>.Checks checks = new ORListDescriptor<IEcucModuleConfigurationValues>.Checks();
          ORListDescriptor<IEcucModuleConfigurationValues> descriptor = new ORListDescriptor<IEcucModuleConfigurationValues>("RecommendedConfigurationRefs", this, owner => OpenAccessEnhancedGetrecommendedConfigurationRefs((BswImplementation) owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 0, 255);
          recommendedConfigurationRefsDesriptor = descriptor;
        }
        return recommendedConfigurationRefsDesriptor;
      }
    }

    /// <summary>
    /// Indicates the definition for an id used in the C-API.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> VendorApiInfix
    {
      // Built on first read like ArReleaseVersion, but it passes false where ArReleaseVersion
      // passes true as the last constructor argument.
      get
      {
        if (vendorApiInfixDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The pattern asks for a leading letter, then letters or digits where each underscore
          // must be followed by a letter or digit, with one optional trailing underscore: "Ab_c1_"
          // fits, while "A__b" and "1a" do not.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
          PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>("VendorApiInfix", this, owner => OpenAccessEnhancedGetvendorApiInfix((BswImplementation) owner), (owner, value) => OpenAccessEnhancedSetvendorApiInfix((BswImplementation) owner, value), checks, true, false);
          descriptor.ConfirmFormatValidStringPatternOrNull("([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?");
          descriptor.IsPolymorhuousProperty = true;
          vendorApiInfixDescriptor = descriptor;
        }
        return vendorApiInfixDescriptor;
      }
    }

    /// <summary>
    /// Bound to slot 6; its targets are module definitions rather than configuration values.
    /// </summary>
    [UncheckedGetter]
    public IORListDescriptor<IEcucModuleDef> VendorSpecificModuleDefRefs
    {
      get
      {
        if (vendorSpecificModuleDefRefsDesriptor == null)
        {
          ORListDescriptor<IEcucModuleDef>.Checks checks = new ORListDescriptor<IEcucModuleDef>.Checks();
          ORListDescriptor<IEcucModuleDef> descriptor = new ORListDescriptor<IEcucModuleDef>("VendorSpecificModuleDefRefs", this, owner => OpenAccessEnhancedGetvendorSpecificModuleDefRefs((BswImplementation) owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>) null, 0, 255);
          vendorSpecificModuleDefRefsDesriptor = descriptor;
        }
        return vendorSpecificModuleDefRefsDesriptor;
      }
    }

    /// <summary>
    /// Base text handed to ElementNameHelper.CreateNewDefaultName by the constructor that takes
    /// only an owner.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        return "BswImplementation";
      }
    }

    /// <summary>
    /// ORM usage, only
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected BswImplementation()
    {
    }

    /// <summary>
    /// Create a  new BswImplementation object
    /// </summary>
    /// <param name="owner">Creation context
    /// Creates element within the AUTOSAR model

    /// </param>
    public BswImplementation(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Create a  new BswImplementation object with the given name
    /// </summary>
    /// <param name="name">initial short name of created object instance</param>
    /// <param name="owner">Creation context
    /// Creates element within the AUTOSAR model

    /// </param>
    public BswImplementation(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Protected copy constructor.
    /// </summary>
    /// <param name="source">Model element this element has to be a copy of</param>
    /// <param name="newOwner">Context element using named constructors which
    ///                         perform safety checks to the parent element</param>
    /// <param name="copyProtocol">Info about copy source and prefix</param>
    protected BswImplementation(BswImplementation source,
      IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Creates a new BswImplementation that is a copy of this instance.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Overridden from <see cref="Entities.EntityFoundation.Core.IBaseElement.CreateElementForCopy"/>.
    /// </para></remarks>
    /// <returns>A copy instance of this BswImplementation</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner,
      ICopyProtocol copyProtocol)
    {
      // Routes through the protected copy constructor, which passes source, new owner and copy
      // protocol on to the base class.
      return new BswImplementation(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the model element from XML.
    /// </summary>
    /// <param name="reader">The reader.</param>
    /// <param name="header">The idendtifiable header, which includes the element's type and
    ///  short name (the element's id has already been read by the reader)</param>
    /// <remarks><para>
    /// Overridden from <see cref="IBaseElement.ReadFromXml"/>
    /// </para><para>
    /// Reads the model element's properties.
    /// </para></remarks>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own child elements first, so the reader stands at the first
      // element this class owns when the steps below run.
      base.ReadFromXml(reader, header);
      // Each property is reset before its element is looked for, so a property whose element is
      // missing ends up null or empty instead of keeping an older value. Each IsStartElement test
      // looks only at the current node, which is why the elements have to arrive in exactly this
      // order.
      ArReleaseVersion.Set(null);
      if (reader.IsStartElement("AR-RELEASE-VERSION", reader.NamespaceURI))
      {
        // An element with text or attributes is read as a string; for an empty element that
        // carries attributes, ReadElementContentAsString returns an empty string, so the value
        // becomes "" rather than null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          ArReleaseVersion.Set(reader.ReadElementContentAsString());
        }
        else
        {
          // An empty element without attributes is skipped and leaves the value null.
          reader.SkipOutToNext();
        }
      }
      // Cleared first so that input without BEHAVIOR-REF leaves no reference behind.
      BehaviorRef.Clear();
      ARObject element;
      if (reader.IsStartElement("BEHAVIOR-REF", reader.NamespaceURI))
      {
        {
          string value;
          string qualifier;
          // ReadObjectReferenceContent returns the reference together with the text and qualifier
          // that Set also receives.
          BehaviorRef.Set(reader.ReadObjectReferenceContent(out value, out qualifier), value, qualifier);
        }
      }
      // Debug infos are merged by short name rather than rebuilt, so existing child objects
      // survive a reread.
      if (reader.IsStartElement("DEBUG-INFOS", reader.NamespaceURI))
      {
        if (reader.IsEmptyElement)
        {
          reader.SkipOutToNext();
        }
        else
        {
          // Steps into the wrapper element and onto its first child node, where the first child
          // header is read.
          reader.Read();
          reader.MoveToContent();
          IdentifiableHeader innerHeader = reader.ReadIdentifiableHeader();
          // The position in the XML sequence, compared with each found item's list position so the
          // list follows the file's order.
          int index = 0;
          while (innerHeader != null)
          {
            int xmlIndex;
            // Looks for an existing child with the same short name; xmlIndex returns its position
            // in the list. Example: with list [B, A] and file order A, B, C, A is found at 1 with
            // index 0 and is moved to 0 unless the list uses default sorting, while C is not found
            // and is added.
            element = XmlReaderHelper.TryGetByShortName(DebugInfos, innerHeader.ShortName, out xmlIndex, false);
            if (element == null)
            {
              // add new one
              element = (ARObject)DebugInfos.AddNew();
            }
            else if (!debugInfosDescriptor.IsDefaultSorting && index != xmlIndex)
            {
              // move back element to element's proper position
              debugInfosDescriptor.TryMove((IBswDebugInfo)element, index);
            }
            // Marks the item as read in this pass; this flag is what DeleteUntouched looks at
            // after the loop.
            index++;
            ((Referrable)element).TouchedByXmlRead = true;
            // A newly added item gets its short name and content from the same header and read
            // call as an existing one.
            element.ReadFromXml(reader, innerHeader);
            // Moves past the child just read before trying the next header; a null header ends the
            // loop.
            reader.SkipOutToNext();
            innerHeader = reader.ReadIdentifiableHeader();
          }
          // Moves past the DEBUG-INFOS wrapper itself.
          reader.SkipOutToNext();
        }
      }
      // Runs whether or not DEBUG-INFOS was present, handing DeleteUntouched the list in which
      // every item read above is marked.
      XmlReaderHelper.DeleteUntouched(DebugInfos);
      // Reference lists are cleared and refilled completely, unlike the debug infos, because
      // references carry no identity of their own here.
      PreconfiguredConfigurationRefs.Clear();
      if (reader.IsStartElement("PRECONFIGURED-CONFIGURATION-REFS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          // Each ReadObjectReferenceContent call has to advance the reader past one child, because
          // the loop stops only at the wrapper's end element.
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            string value;
            string qualifier;
            PreconfiguredConfigurationRefs.Add(reader.ReadObjectReferenceContent(out value, out qualifier), value, qualifier);
          }
        }
        // Called for both the empty and the non-empty wrapper so the reader always lands after it.
        reader.SkipOutToNext();
      }
      // Same clear-and-refill scheme as the preconfigured references.
      RecommendedConfigurationRefs.Clear();
      if (reader.IsStartElement("RECOMMENDED-CONFIGURATION-REFS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            string value;
            string qualifier;
            RecommendedConfigurationRefs.Add(reader.ReadObjectReferenceContent(out value, out qualifier), value, qualifier);
          }
        }
        reader.SkipOutToNext();
      }
      // Read exactly like AR-RELEASE-VERSION, so an empty element without attributes leaves null
      // and an empty element with attributes gives "".
      VendorApiInfix.Set(null);
      if (reader.IsStartElement("VENDOR-API-INFIX", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          VendorApiInfix.Set(reader.ReadElementContentAsString());
        }
        else
        {
          reader.SkipOutToNext();
        }
      }
      // The last element this class reads; it has to follow VENDOR-API-INFIX in the input to be
      // found.
      VendorSpecificModuleDefRefs.Clear();
      if (reader.IsStartElement("VENDOR-SPECIFIC-MODULE-DEF-REFS", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement)
        {
          reader.Read();
          reader.MoveToContent();
          while (reader.NodeType != XmlNodeType.EndElement)
          {
            string value;
            string qualifier;
            VendorSpecificModuleDefRefs.Add(reader.ReadObjectReferenceContent(out value, out qualifier), value, qualifier);
          }
        }
        reader.SkipOutToNext();
      }
    }

    /// <summary>
    /// Write the model element in XML string format.
    /// </summary>
    /// <param name="writer">A well formed XMLWriter. By opening or ending a tag the current level can be increased or decreased.
    /// </param>
    public override void WriteToXml(XmlWriter writer)
    {
      // The base content is written first, and the elements below follow in the order ReadFromXml
      // expects, so a written element can be read back.
      base.WriteToXml(writer);
      // Null and "" are both left out, so the "" that reading an empty element with attributes can
      // produce is not written back.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetarReleaseVersion(this)))
      {
        writer.WriteElementString("AR-RELEASE-VERSION", OpenAccessEnhancedGetarReleaseVersion(this));
      }
      // The behavior reference is written only when it exists and its export information has a
      // non-empty path.
      if (OpenAccessEnhancedGetbehaviorRef(this) != null)
      {
        ObjectReferenceState referenceState = OpenAccessEnhancedGetbehaviorRef(this).ReferenceState;
        ARPathExportInformation pathInfo = referenceState.ExportInformation;
        if (!string.IsNullOrEmpty(pathInfo.Path))
        {
          writer.WriteObjectReference(OpenAccessEnhancedGetbehaviorRef(this), "BEHAVIOR-REF");
        }
      }
      // Uses the descriptor's Count; nothing is written for an empty list, and ReadFromXml then
      // finds no DEBUG-INFOS element.
      if (DebugInfos.Count > 0)
      {
        writer.WriteStartElement("DEBUG-INFOS");
        foreach (BswDebugInfo item in DebugInfos)
        {
          // Each child is wrapped in its own BSW-DEBUG-INFO element, and the child writes only its
          // inner content.
          writer.WriteStartElement("BSW-DEBUG-INFO");
          item.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // The wrapper is written whenever the list has entries, even if every reference lacks a path
      // and none is written; ReadFromXml reads such an empty wrapper back as an empty list.
      if (OpenAccessEnhancedGetpreconfiguredConfigurationRefs(this).Count > 0)
      {
        writer.WriteStartElement("PRECONFIGURED-CONFIGURATION-REFS");
        foreach (ObjectReference element in OpenAccessEnhancedGetpreconfiguredConfigurationRefs(this))
        {
          ObjectReferenceState referenceState = element.ReferenceState;
          ARPathExportInformation pathInfo = referenceState.ExportInformation;
          // References whose export path is empty are dropped from the output without notice.
          if (!string.IsNullOrEmpty(pathInfo.Path))
          {
            writer.WriteObjectReference(element, "PRECONFIGURED-CONFIGURATION-REF");
          }
        }
        writer.WriteEndElement();
      }
      // Same wrapper and path rule as the preconfigured references.
      if (OpenAccessEnhancedGetrecommendedConfigurationRefs(this).Count > 0)
      {
        writer.WriteStartElement("RECOMMENDED-CONFIGURATION-REFS");
        foreach (ObjectReference element in OpenAccessEnhancedGetrecommendedConfigurationRefs(this))
        {
          ObjectReferenceState referenceState = element.ReferenceState;
          ARPathExportInformation pathInfo = referenceState.ExportInformation;
          if (!string.IsNullOrEmpty(pathInfo.Path))
          {
            writer.WriteObjectReference(element, "RECOMMENDED-CONFIGURATION-REF");
          }
        }
        writer.WriteEndElement();
      }
      // Written only for a non-empty value, like AR-RELEASE-VERSION.
      if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvendorApiInfix(this)))
      {
        writer.WriteElementString("VENDOR-API-INFIX", OpenAccessEnhancedGetvendorApiInfix(this));
      }
      // Same wrapper rule as the other reference lists, with the path test written inline.
      if (OpenAccessEnhancedGetvendorSpecificModuleDefRefs(this).Count > 0)
      {
        writer.WriteStartElement("VENDOR-SPECIFIC-MODULE-DEF-REFS");
        foreach (ObjectReference element in OpenAccessEnhancedGetvendorSpecificModuleDefRefs(this))
        {
          if (!string.IsNullOrEmpty(element.ReferenceState.ExportInformation.Path))
          {
            writer.WriteObjectReference(element, "VENDOR-SPECIFIC-MODULE-DEF-REF");
          }
        }
        writer.WriteEndElement();
      }
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetarReleaseVersion(BswImplementation owner)
    {
      // The state manager is consulted only when the flags are above zero and a manager is
      // attached; otherwise the field is returned directly, as it is for a transient object.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // The field number is this class's local slot plus the inherited count: if the base
          // classes held 20 managed fields, this would be 20 and behaviorRef would be 21.
          int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            // For a field that is not loaded yet, the state manager supplies the value and is
            // given the current field content too.
            return stateManager.GetStringField(owner, fieldNumber, owner.arReleaseVersion);
          }
        }
      }
      return owner.arReleaseVersion;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetarReleaseVersion(BswImplementation owner, string value)
    {
      // Unlike the getter, this tests for any non-zero flag value, not just a positive one.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // With a state manager, the old and new values both go to SetStringField and the field
          // is not assigned here.
          stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.arReleaseVersion, value);
          return;
        }
      }
      // Without a state manager the field is assigned directly.
      owner.arReleaseVersion = value;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetbehaviorRef(BswImplementation owner)
    {
      // The object and list accessors skip the flags test that the string accessors make and
      // depend only on a state manager being attached.
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          // The stored object is cast to ObjectReference, so the state manager must hold that type
          // in slot 1.
          return (ObjectReference) stateManager.GetObjectField(owner, fieldNumber, owner.behaviorRef);
        }
      }
      return owner.behaviorRef;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetbehaviorRef(BswImplementation owner, ObjectReference value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Old and new references both go to the state manager, which then owns the change.
        stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.behaviorRef, value);
        return;
      }
      owner.behaviorRef = value;

    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<BswDebugInfo> OpenAccessEnhancedGetdebugInfos(BswImplementation owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          // The cast assumes the state manager stores the debug-info list in slot 2.
          return (IList<BswDebugInfo>) stateManager.GetObjectField(owner, fieldNumber, owner.debugInfos);
        }
      }
      return owner.debugInfos;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdebugInfos(BswImplementation owner, IList<BswDebugInfo> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Replacing the whole list goes through the state manager when one is attached; the
        // descriptors instead change the list returned by the getter in place.
        stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.debugInfos, value);
        return;
      }
      owner.debugInfos = value;

    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetpreconfiguredConfigurationRefs(BswImplementation owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          // Slot 3; the same load-on-demand path as the other list accessors.
          return (IList<ObjectReference>) stateManager.GetObjectField(owner, fieldNumber, owner.preconfiguredConfigurationRefs);
        }
      }
      return owner.preconfiguredConfigurationRefs;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetpreconfiguredConfigurationRefs(BswImplementation owner, IList<ObjectReference> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Sets slot 3 through the state manager, or the field directly when none is attached.
        stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.preconfiguredConfigurationRefs, value);
        return;
      }
      owner.preconfiguredConfigurationRefs = value;

    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetrecommendedConfigurationRefs(BswImplementation owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          // Slot 4, the recommended configuration references.
          return (IList<ObjectReference>) stateManager.GetObjectField(owner, fieldNumber, owner.recommendedConfigurationRefs);
        }
      }
      return owner.recommendedConfigurationRefs;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetrecommendedConfigurationRefs(BswImplementation owner, IList<ObjectReference> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Sets slot 4 through the state manager, or the field directly when none is attached.
        stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.recommendedConfigurationRefs, value);
        return;
      }
      owner.recommendedConfigurationRefs = value;

    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGetvendorApiInfix(BswImplementation owner)
    {
      // Same flag and load checks as the other string accessor, but for slot 5.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded(owner, fieldNumber))
          {
            return stateManager.GetStringField(owner, fieldNumber, owner.vendorApiInfix);
          }
        }
      }
      return owner.vendorApiInfix;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvendorApiInfix(BswImplementation owner, string value)
    {
      // Again any non-zero flag value sends the write to the state manager.
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Slot 5, the same number used in case 5 of OpenAccessEnhancedReplaceField and
          // OpenAccessEnhancedProvideField.
          stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.vendorApiInfix, value);
          return;
        }
      }
      // Without a state manager the field is assigned directly.
      owner.vendorApiInfix = value;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static IList<ObjectReference> OpenAccessEnhancedGetvendorSpecificModuleDefRefs(BswImplementation owner)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Slot 6, the last managed field of this class.
        int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded(owner, fieldNumber))
        {
          return (IList<ObjectReference>) stateManager.GetObjectField(owner, fieldNumber, owner.vendorSpecificModuleDefRefs);
        }
      }
      return owner.vendorSpecificModuleDefRefs;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvendorSpecificModuleDefRefs(BswImplementation owner, IList<ObjectReference> value)
    {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // Sets slot 6 through the state manager, or the field directly when none is attached.
        stateManager.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.vendorSpecificModuleDefRefs, value);
        return;
      }
      owner.vendorSpecificModuleDefRefs = value;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Subtracting the inherited count turns the absolute field number into this class's local
      // slot; with 20 inherited fields, field number 21 becomes case 1 and sets behaviorRef.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case (0):
          // The state manager supplies the value, which is written straight to the field without
          // going back through the setter accessor.
          this.arReleaseVersion = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          return;

        case (1):
          this.behaviorRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;

        case (2):
          this.debugInfos = (IList<BswDebugInfo>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;

        case (3):
          this.preconfiguredConfigurationRefs = (IList<ObjectReference>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;

        case (4):
          this.recommendedConfigurationRefs = (IList<ObjectReference>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;

        case (5):
          this.vendorApiInfix = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
          return;

        case (6):
          this.vendorSpecificModuleDefRefs = (IList<ObjectReference>) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;

        // Numbers outside 0 to 6, including those below the inherited count, belong to the base
        // classes and go to the base implementation.
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Reverse of OpenAccessEnhancedReplaceField: the state manager receives the current raw
      // field value for the given slot, and the case numbers must match it.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case (0):
          // Hands the raw field, not the accessor result, so no load is triggered while the value
          // is provided.
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.arReleaseVersion);
          return;

        case (1):
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.behaviorRef);
          return;

        case (2):
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.debugInfos);
          return;

        case (3):
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.preconfiguredConfigurationRefs);
          return;

        case (4):
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.recommendedConfigurationRefs);
          return;

        case (5):
          OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.vendorApiInfix);
          return;

        case (6):
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.vendorSpecificModuleDefRefs);
          return;

        // Field numbers not owned by this class go to the base class.
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    }

    /// <summary>
    /// Factory passed to RegisterType in the static constructor; it uses the parameterless ORM
    /// constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new BswImplementation();
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    static BswImplementation()
    {
      // Seven slots, one for each field registered below.
      OpenAccessEnhancedSlotCount = 7;
      // Must be read before any field number is computed, since each accessor and switch offsets
      // its slot by this count.
      OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Implementation.Implementation.OpenAccessEnhancedGetManagedFieldCount();
      // The array index of each entry is the field's local slot, so the order here has to match
      // the offsets in the accessors and the cases in the two switches.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
      // The field is looked up by its name as a string, so renaming arReleaseVersion without
      // changing this text makes GetField return null.
      fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("arReleaseVersion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ArReleaseVersion");
      fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("behaviorRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "BehaviorRef");
      fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("debugInfos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DebugInfos");
      fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("preconfiguredConfigurationRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "PreconfiguredConfigurationRefs");
      fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("recommendedConfigurationRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "RecommendedConfigurationRefs");
      fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("vendorApiInfix", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "VendorApiInfix");
      fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(
                typeof(BswImplementation).GetField("vendorSpecificModuleDefRefs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "VendorSpecificModuleDefRefs");
      // The registration names Implementation as the persistent base type, and the inherited field
      // count above comes from that same class.
      System.Type persistanceBaseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Implementation.Implementation);
      System.Type altIdentityType = null;
      // Registers this type with its field list, base type and factory; altIdentityType is passed
      // as null.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(BswImplementation), altIdentityType, fieldInfos, persistanceBaseType, OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total of this class's 7 slots and the inherited ones, so a subclass can take its own
      // inherited count from here just as this class does from Implementation.
      return 7 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Builds the instance with the ORM constructor, attaches the given state manager and then
      // calls OpenAccessEnhancedReplaceFlags on it.
      BswImplementation instance = new BswImplementation();
      // The state manager is attached before the flags are replaced, the same order the other
      // overload uses.
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload that also takes an object id.
      BswImplementation instance = new BswImplementation();
      instance.OpenAccessEnhancedReplaceStateManager(stateManager);
      instance.OpenAccessEnhancedReplaceFlags();
      return instance;
    }

    /// <summary>
    /// ORM method. Do not use!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Takes the base class clone and casts it to this type; no member-specific handling follows.
      BswImplementation clone = (BswImplementation) base.OpenAccessEnhancedMemberwiseClone();
      return clone;
    }
  }
}
