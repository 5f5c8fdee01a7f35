/*
 * Holds the attributes shared by ECUC definition elements: an optional
 * configuration-class-affection child, a list of implementation configuration classes, an origin
 * string and an optional requires-index flag. Each value lives in a private field and is exposed
 * through a descriptor object that is built on first access and then cached, with lambdas that
 * read and write the field on the owner. ReadFromXml and WriteToXml run the base class first and
 * then handle the four elements in one fixed order, so the XML sequence must match that order. The
 * copy constructor duplicates the owned children under the new element and copies the two plain
 * values.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

    using Telerik.OpenAccess;

    using EnumTranslatorStore = torneTec.SystemDesk.Entities.EntityFoundation.Xml.EnumTranslatorStore;
    
    /// <summary>
    /// Abstract persistent base, so instances come only from derived classes or the ORM
    /// constructor.
    /// </summary>
    [Persistent]
    [ContextID(101, 1000, 139)]
    public abstract class EcucCommonAttributes : EcucDefinitionElement,
                                        IEcucCommonAttributes
    {
        /// <summary>
        /// Owned child that stays null when no CONFIGURATION-CLASS-AFFECTION element was read;
        /// writing skips it when null.
        /// </summary>
        private EcucConfigurationClassAffection configurationClassAffection;

        /// <summary>
        /// Cached descriptors, created lazily by the matching public properties and null until
        /// first access.
        /// </summary>
        private ICreateablePropertyDescriptor<IEcucConfigurationClassAffection> configurationClassAffectionDescriptor;

        private ICreateableListDescriptor<IEcucImplementationConfigurationClass> implementationConfigClassesDescriptor;

        /// <summary>
        /// Null when absent; WriteToXml treats an empty string like null, so an empty origin reads
        /// back as null.
        /// </summary>
        private string origin;

        private IPrimitiveDescriptor<string> originDescriptor;

        /// <summary>
        /// Tri-state flag: null means the REQUIRES-INDEX element is omitted on write.
        /// </summary>
        private System.Nullable<bool> requiresIndex;

        private IPrimitiveDescriptor<System.Nullable<bool>> requiresIndexDescriptor;

        /// <summary>
        /// Initialized at declaration, so the list exists before any constructor body runs,
        /// including the ORM one; the list descriptor's lambda returns this field itself.
        /// </summary>
        private IList<EcucImplementationConfigurationClass> implementationConfigClasses = new List<EcucImplementationConfigurationClass>();

        /// <summary>
        /// Initializes a new instance of the EcucCommonAttributes class. 
        /// For internal use (ORM purposes) only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucCommonAttributes() : base() 
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the EcucCommonAttributes class
        /// with a new unused name and the specified owner element.
        /// Note: This constructor is mandatory! Some framework
        /// functionality uses it. Do not remove it.
        /// </summary>
        /// <param name="owner">The owner of this element.</param>
        public EcucCommonAttributes(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, EcucCommonAttributes.DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the name used when creating new instances by invoking the default constructor.
        /// </summary>
        private static string DefaultName
        {
            // Base text from which ElementNameHelper.CreateNewDefaultName derives an unused name
            // for the owner-only constructor.
            get { return "EcucCommonAttributes"; }
        }

        /// <summary>
        /// Initializes a new instance of the EcucCommonAttributes class with
        /// the specified name and specified owner element.
        /// </summary>
        /// <param name="name">An element name.</param>
        /// <param name="owner">The owner of this element.</param>
        public EcucCommonAttributes(string name, BaseElement owner) : 
            base(name, owner)
        {
        }

        /// <summary>
        /// This is a copy constructor. The base copies the inherited fields, and this class copies
        /// its own, the owned elements under the new element.
        /// </summary>
        protected EcucCommonAttributes(EcucCommonAttributes source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // A source without an affection leaves the copy's field null instead of creating an
            // empty child.
            if (source.configurationClassAffection != null)
            {
                // CreateElementForCopy builds the duplicate with this new element as owner and
                // passes the shared copy protocol along.
                this.configurationClassAffection = (EcucConfigurationClassAffection)source.configurationClassAffection.CreateElementForCopy(this, copyProtocol);
            }
            // Entries are copied in source order, so list positions match the original.
            foreach (EcucImplementationConfigurationClass implementationConfigClass in source.implementationConfigClasses)
            {
                this.implementationConfigClasses.Add((EcucImplementationConfigurationClass)implementationConfigClass.CreateElementForCopy(this, copyProtocol));
            }
            this.origin = source.origin;
            // Plain values are assigned directly; a null source flag stays null.
            this.requiresIndex = source.requiresIndex;
        }


        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IEcucConfigurationClassAffection> ConfigurationClassAffection
        {
           get 
            { 
                if (this.configurationClassAffectionDescriptor == null) 
                { 
                    // No extra checks are registered for the affection, unlike Origin.
                    var checks = new CreateablePropertyDescriptor<IEcucConfigurationClassAffection, EcucConfigurationClassAffection>.Checks();  
                    // The getter and setter lambdas cast the owner back to EcucCommonAttributes
                    // and touch the private field; the factory lambda creates a new affection
                    // owned by that element.
                    this.configurationClassAffectionDescriptor =
                         new CreateablePropertyDescriptor<IEcucConfigurationClassAffection, EcucConfigurationClassAffection>
                         ("ConfigurationClassAffection", this, 
                         owner => ((EcucCommonAttributes)owner).configurationClassAffection, 
                         (owner, value) => ((EcucCommonAttributes)owner).configurationClassAffection = value, 
                         owner => new EcucConfigurationClassAffection((EcucCommonAttributes)owner),
                         checks, true, false); 
                } 
                // Later calls return this same cached descriptor.
                return this.configurationClassAffectionDescriptor; 
            }
            
        }
        
        public ICreateableListDescriptor<IEcucImplementationConfigurationClass> ImplementationConfigClasses
        {
           get 
            { 
                if (this.implementationConfigClassesDescriptor == null) 
                { 
                    var checks = new CreateableListDescriptor<IEcucImplementationConfigurationClass, EcucImplementationConfigurationClass>.Checks();  
                    // The list lambda hands back the private field, and the factory lambda builds
                    // new entries owned by this element.
                    this.implementationConfigClassesDescriptor =
                         new CreateableListDescriptor<IEcucImplementationConfigurationClass, EcucImplementationConfigurationClass>
                         ("ImplementationConfigClasses", this, 
                         owner => ((EcucCommonAttributes)owner).implementationConfigClasses, 
                         owner => new EcucImplementationConfigurationClass((EcucCommonAttributes)owner),
                         checks, true, null, 0, 255); 
                } 
                return this.implementationConfigClassesDescriptor; 
            }
            
        }
        
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> Origin
        {
           get 
            { 
                if (this.originDescriptor == null) 
                {
                    var checks = new PrimitiveDescriptor<string>.Checks();
                    // Registers a check that calls IsStringShorterThanSpecificLimit with 256 as
                    // the limit.
                    checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));  
                    this.originDescriptor =
                         new PrimitiveDescriptor<string>
                         ("Origin", this, 
                         owner => ((EcucCommonAttributes)owner).origin, 
                         (owner, value) => ((EcucCommonAttributes)owner).origin = value, 
                         checks, true, true); 
                } 
                return this.originDescriptor; 
            }
            
        }
        
        [UncheckedGetter]
        public IPrimitiveDescriptor<System.Nullable<bool>> RequiresIndex
        {
           get 
            { 
                if (this.requiresIndexDescriptor == null) 
                { 
                    // Registers no checks for the flag.
                    var checks = new PrimitiveDescriptor<System.Nullable<bool>>.Checks();  
                    this.requiresIndexDescriptor =
                         new PrimitiveDescriptor<System.Nullable<bool>>
                         ("RequiresIndex", this, 
                         owner => ((EcucCommonAttributes)owner).requiresIndex, 
                         (owner, value) => ((EcucCommonAttributes)owner).requiresIndex = value, 
                         checks, true, false); 
                } 
                return this.requiresIndexDescriptor; 
            }
            
        }
        
        /// <summary>
        /// Reads the elements that follow the base content in a fixed order; each is optional, and
        /// a missing one resets its value, so reading into an existing object replaces all four
        /// values.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
        {
            // execute base implementation
            base.ReadFromXml(reader, header);

            ARObject child;


            // Uses the reader's current namespace, so a child in another namespace counts as
            // absent.
            if (reader.IsStartElement("CONFIGURATION-CLASS-AFFECTION", reader.NamespaceURI))
            {
                // An existing affection is reused and overwritten; SetNew is called only when none
                // exists yet.
                child = (ARObject)this.ConfigurationClassAffection.Value;
                if (child == null) 
                { 
                    child = (ARObject)this.ConfigurationClassAffection.SetNew();
                } 
                child.ReadFromXml(reader);
                // Moves the reader past the affection element so the next check sees the following
                // sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            } 
            else if (this.ConfigurationClassAffection.Value != null) 
            { 
                // When the element is missing, a previously loaded affection is discarded.
                this.ConfigurationClassAffection.Clear();
            }
            

            // clear list before reading upcoming elements
            this.ImplementationConfigClasses.Clear();
             
            // check if there are elements to read
            if (reader.IsStartElement("IMPLEMENTATION-CONFIG-CLASSES", reader.NamespaceURI))
            {
                // check if there are list elements child nodes to read.
                // we have to  consider the case that may only one element node exists which is empty element node. 
                // e.g. <ACTIVEELEMENTS /> (there are no child nodes!!) 
                if (reader.IsEmptyElement)
                {
                    // A self-closing wrapper such as <IMPLEMENTATION-CONFIG-CLASSES/> leaves the
                    // list empty after the Clear above.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else // there are some child elements
                {
                    // Steps inside the wrapper; MoveToContent then skips whitespace and comments
                    // to reach the first entry or the closing tag.
                    reader.Read();
                    reader.MoveToContent();   // the next node is either the start element with a node type = element node or a end element
 
                    // read subnodes until node type is end element (e.g. not empty)
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // read element nodes        
                        child = (ARObject)this.ImplementationConfigClasses.AddNew();
                        // Each child node before the wrapper's end tag becomes a new list entry,
                        // which reads its own content.
                        child.ReadFromXml(reader);
                        // Advances the reader to the next entry.
                        XmlReaderHelper.SkipOutToNext(reader);             
                    }
                    // Moves past the wrapper's end tag.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Reset first, so an absent ORIGIN element yields null.
            this.Origin.Set(null);
            if (reader.IsStartElement("ORIGIN", reader.NamespaceURI))
            {
                // An empty element without attributes is skipped and leaves null; an empty one
                // with attributes is read and yields an empty string.
                if((!reader.IsEmptyElement) || (reader.HasAttributes))
                {						
                    this.Origin.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            
            // Reset first, so an absent REQUIRES-INDEX element yields null.
            this.RequiresIndex.Set(null);
            if (reader.IsStartElement("REQUIRES-INDEX", reader.NamespaceURI))
            {
                if((!reader.IsEmptyElement) || (reader.HasAttributes))
                {						
                    // ReadElementContentAsBoolean parses xs:boolean text such as true, false, 1 or
                    // 0.
                    this.RequiresIndex.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Mirrors the element order of ReadFromXml, so written output reads back into the same
        /// values.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            // execute base implementation
            base.WriteToXml(writer); 
        
            // write child elements 
            if (this.configurationClassAffection != null) 
            { 
                // The wrapper tag is written here, while the child writes only its content.
                writer.WriteStartElement("CONFIGURATION-CLASS-AFFECTION");
                this.configurationClassAffection.WriteToXml(writer); 
                writer.WriteEndElement();
            }  
        
             
            // Goes through the descriptor, creating it on first use; an empty list writes no
            // wrapper, and that reads back as an empty list.
            if (ImplementationConfigClasses.Count > 0)
            { 
                writer.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES");
                foreach(EcucImplementationConfigurationClass child in ImplementationConfigClasses) 
                { 
                    // Each entry gets its own ECUC-IMPLEMENTATION-CONFIGURATION-CLASS wrapper
                    // around the content the child writes.
                    writer.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                    child.WriteToXml(writer);
                    writer.WriteEndElement();
                } 
                writer.WriteEndElement(); 
            }
        
            // Null and empty both omit the element, so an empty origin becomes null after a round
            // trip.
            if (!string.IsNullOrEmpty(this.origin))
            { 
                writer.WriteElementString("ORIGIN", this.origin);
            }
            
            if (this.requiresIndex.HasValue) 
            { 
                // Writes lowercase true or false, which ReadElementContentAsBoolean accepts when
                // reading back.
                writer.WriteElementString("REQUIRES-INDEX", this.requiresIndex.Value ? "true" : "false");
            }
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards to the public Origin property, so both
        /// return the same cached descriptor.
        /// </summary>
        IPrimitiveDescriptor<string> IEcucDefinitionElement.Origin 
        { 
            get
            { 
                return this.Origin;
            } 
        }
        

    }

}
