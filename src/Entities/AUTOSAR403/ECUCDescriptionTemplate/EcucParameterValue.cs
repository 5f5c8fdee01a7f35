using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.Annotation;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate
{
  /// <summary>
  /// Base class for different kinds of EcucParameterValues
  /// </summary>
  [ContextID(101, 1000, 178)]
  [Persistent]
  public abstract class EcucParameterValue : EcucIndexableValue, IEcucParameterValue
  {
    private ObjectReference definitionRef;
    private IORPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> definitionRefDescriptor;
    private IList<Annotation> annotations = new List<Annotation>();
    private ICreateableListDescriptor<IAnnotation> annotationsDescriptor;
    private bool? isAutoValue;
    private IPrimitiveDescriptor<bool?> isAutoValueDescriptor;
    private VariationPoint variationPoint;
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    /// <summary>
    /// Only ORM purposes
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected EcucParameterValue()
    {
    }

    /// <summary>
    /// Caesar constructor
    /// </summary>
    public EcucParameterValue(BaseElement owner) 
      : base(owner)
    {
    }

    /// <summary>
    /// constructor for cloning.
    /// </summary>
    protected EcucParameterValue(EcucParameterValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Gets an interface representing the reference pointing to a EcucParameterDeclTemplate.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> DefinitionRef
    {
      get
      {
        if (definitionRefDescriptor == null)
        {
          // The descriptor is created on first access and cached; its delegates cast the owner
          // back to this class to reach the private field.
          definitionRefDescriptor = new ORPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef>("DefinitionRef", this, (owner) => 
            ((EcucParameterValue)owner).definitionRef, (owner, value) => 
            ((EcucParameterValue)owner).definitionRef = value, new ORPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef>.Checks {},
	           true, true);
        }
        return definitionRefDescriptor;
      }
    }

    #region IEcucParameterValue Members

    /// <summary>
    /// Gets an interface representing the list of annotations belonging to the ECU configuration parameter for further documentation.
    /// </summary>
    public ICreateableListDescriptor<IAnnotation> Annotations
    {
      get
      {
        if (annotationsDescriptor == null)
        {
          // Annotations are limited to 0 to 255 entries, and AddNew creates each one owned by this
          // value.
          annotationsDescriptor = new CreateableListDescriptor<IAnnotation, Annotation>("Annotations", this, (owner) => 
            ((EcucParameterValue)owner).annotations, (owner) => 
            new Annotation((EcucParameterValue)owner), new CreateableListDescriptor<IAnnotation, Annotation>.Checks {},
	           true, (Func<BaseElement, IMixedContentDescriptor>)null, 0, 255);
        }
        return annotationsDescriptor;
      }
    }

    /// <summary>
    /// Gets an interface representing the flag specifying if the parameter is automatically set to the default value. This flag controls if ECU Configurator should set the ECU configuration parameters automatically to the default values.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> IsAutoValue
    {
      get
      {
        if (isAutoValueDescriptor == null)
        {
          isAutoValueDescriptor = new PrimitiveDescriptor<bool?>("IsAutoValue", this, (owner) => 
            ((EcucParameterValue)owner).isAutoValue, (owner, value) => 
            ((EcucParameterValue)owner).isAutoValue = value, new PrimitiveDescriptor<bool?>.Checks {},
	           true, false);
        }
        return isAutoValueDescriptor;
      }
    }

    /// <summary>
    /// Gets an interface representing the variation point owned by the ECU configuration parameter.
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (variationPointDescriptor == null)
        {
          // SetNew builds a variation point owned by this value, which ReadFromXml uses when none
          // exists yet.
          variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => 
            ((EcucParameterValue)owner).variationPoint, (owner, value) => 
            ((EcucParameterValue)owner).variationPoint = value, (owner) => 
            new VariationPoint((EcucParameterValue)owner), new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks {},
	           true, false);
        }
        return variationPointDescriptor;
      }
    }

    #endregion

    #region internal functionality
    /// <summary>
    /// Reads all properties from the passed XML reader and sets itself accordingly.
    /// </summary>
    /// <param name="reader">Passed XML reader.</param>
    /// <param name="header">Optional header with precomputed attributes.</param>
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads the shared leading elements first, so the reader sits on this class's
      // first element; children must be read in the schema order DEFINITION-REF, ANNOTATIONS,
      // IS-AUTO-VALUE, VARIATION-POINT, since each check only looks at the current element.
      base.ReadFromXml(reader, header);
      // Every property is reset before its optional element is tested, so reading into an existing
      // object leaves no stale value when the element is absent.
      DefinitionRef.Clear();
      if (reader.IsStartElement( "DEFINITION-REF", reader.NamespaceURI))
      {
        string baseType;
        string destType;
        DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent( reader, out baseType, out destType), baseType, destType);
      }
      Annotations.Clear();
      if (reader.IsStartElement( "ANNOTATIONS", reader.NamespaceURI))
      {
        // An empty <ANNOTATIONS/> has no end tag, so stepping inside would run
        // past it; it is skipped and leaves the list empty.
        if(reader.IsEmptyElement)
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
        else
        {
          reader.Read();
          reader.MoveToContent();
          // Each child element becomes one new annotation; the loop ends at the closing
          // ANNOTATIONS tag.
          while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
          {
            ARObject childAnnotations = (ARObject) Annotations.AddNew();
            childAnnotations.ReadFromXml(reader);
            XmlReaderHelper.SkipOutToNext(reader);
          }
          // Moves past the closing ANNOTATIONS tag to the next sibling.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      IsAutoValue.Set(default(bool?));
      if (reader.IsStartElement( "IS-AUTO-VALUE", reader.NamespaceURI))
      {
        // An empty IS-AUTO-VALUE element without attributes is skipped and the flag stays null
        // instead of being parsed as a boolean.
        if(!reader.IsEmptyElement  || reader.HasAttributes )
        {
          IsAutoValue.Set(reader.ReadElementContentAsBoolean());
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      if (reader.IsStartElement( "VARIATION-POINT", reader.NamespaceURI))
      {
        // An existing variation point is reused and read into rather than replaced with a new one.
        ARObject childVariationPoint = (ARObject)VariationPoint.Value;
        if(childVariationPoint == null)
        {
          childVariationPoint = (ARObject)VariationPoint.SetNew();
        }
        childVariationPoint.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        // Clearing only when a value exists avoids a change on an object that has no variation
        // point.
        if(VariationPoint.Value != null)
        {
          VariationPoint.Clear();
        }
      }
    }

    /// <summary>
    /// Writes itself and all properties to the passed XML writer.
    /// </summary>
    /// <param name="writer">Passed XML writer.</param>
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // A definition reference is written only when it has a non-empty export path; otherwise the
      // element is omitted and the reference is lost on a write and read round trip.
      if(definitionRef != null)
      {
        if(!string.IsNullOrEmpty(definitionRef.ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference( writer, definitionRef, "DEFINITION-REF");
        }
      }
      // An empty list writes no ANNOTATIONS element, which the reader treats the same as an empty
      // list.
      if(Annotations.Count > 0)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (IAnnotation item in Annotations)
        {
          Annotation childAnnotations = (Annotation)item;
          // Each annotation is wrapped in an ANNOTATION element here because the annotation's own
          // WriteToXml writes only its content.
          writer.WriteStartElement("ANNOTATION");
          ((ARObject)childAnnotations).WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // A null flag writes nothing, so it reads back as null; the value is written in lowercase,
      // as true or false.
      if(isAutoValue.HasValue)
      {
        writer.WriteElementString("IS-AUTO-VALUE", (isAutoValue.Value == true) ? "true" : "false");
      }
      // The reader creates a variation point only when this element is present, so null survives a
      // round trip.
      if(variationPoint != null)
      {
        writer.WriteStartElement("VARIATION-POINT");
        ((ARObject)variationPoint).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    #endregion
  }
}
