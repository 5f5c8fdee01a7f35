/*
 * Defines the abstract base for ECUC parameter definitions, adding an optional derivation
 * specification and two optional boolean flags, symbolic-name-value and with-auto, on top of the
 * common ECUC attributes. Each of the three values lives in a private field and is exposed through
 * a lazily built descriptor whose getter and setter lambdas reach back into that field.
 * ReadFromXml and WriteToXml extend the inherited serialization, handling DERIVATION,
 * SYMBOLIC-NAME-VALUE and WITH-AUTO in that fixed order right after the inherited content, so both
 * methods must keep the same sequence. A missing element in the input resets the matching value to
 * null or removes the derivation.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using System;
    using System.Xml;
    using Telerik.OpenAccess;

    // Meta-class "EcucParameterDef (8.3.6)":
    // Abstract base class for the definition of all parameters. It contains all common information for a parameter.
    // Concrete classes define the type of the parameter container that is either a value of a simple type
    // or consists of a set of references to other elements of the configuration.
    [ContextID(101, 1000, 142)]
    [Persistent]
    public abstract class EcucParameterDef : EcucCommonAttributes, IEcucParameterDef
    {
        #region attributes and associations
        /// <summary>
        /// Owned child element; null means no derivation is present, and then WriteToXml emits no
        /// DERIVATION element.
        /// </summary>
        private EcucDerivationSpecification derivation;

        private ICreateablePropertyDescriptor<IEcucDerivationSpecification> derivationDescriptor;

        /// <summary>
        /// Three-state flag: null means unset, is not written, and is what ReadFromXml leaves when
        /// the element is absent.
        /// </summary>
        private bool? symbolicNameValue;

        private IPrimitiveDescriptor<bool?> symbolicNameValueDescriptor;

        private bool? withAuto;

        private IPrimitiveDescriptor<bool?> withAutoDescriptor;

        #endregion

        [Obsolete("Only ORM purposes")]
        protected EcucParameterDef()
        {    
        }
        
        /// <summary>
        /// Chains to the named constructor using a name the helper builds from the owner and the
        /// base name EcucParameterDef.
        /// </summary>
        public EcucParameterDef(BaseElement owner) 
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        private static string DefaultName
        {
            get
            {
                return "EcucParameterDef";
            }
        }
        public EcucParameterDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy constructor; copies the two flags, and the derivation under the new element.
        /// </summary>
        protected EcucParameterDef(EcucParameterDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            if (source.derivation != null)
            {
                // The derivation is copied as a new element owned by this copy, so source and copy
                // do not share the child; the flags are nullable value types and copy directly.
                this.derivation = (EcucDerivationSpecification)source.derivation.CreateElementForCopy(this, copyProtocol);
            }
            this.symbolicNameValue = source.symbolicNameValue;
            this.withAuto = source.withAuto;
        }

        #region Public properties

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IEcucDerivationSpecification> Derivation
        {
            get
            {
                // Built once on first access and cached; the lambdas cast the owner back to
                // EcucParameterDef to read and write the private field, and the factory lambda
                // creates a new EcucDerivationSpecification under the owner when SetNew is called.
                if (this.derivationDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<IEcucDerivationSpecification, EcucDerivationSpecification>.Checks();
                    var descriptor = new CreateablePropertyDescriptor<IEcucDerivationSpecification, EcucDerivationSpecification>("Derivation", this, owner => ((EcucParameterDef)owner).derivation, (owner, value) => ((EcucParameterDef)owner).derivation = value, owner => new EcucDerivationSpecification((BaseElement)owner), checks, true, false);
                    this.derivationDescriptor = descriptor;
                }
                return this.derivationDescriptor;
            }
        }
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool?> SymbolicNameValue
        {
            get
            {
                // Same lazy caching as Derivation, bound to the symbolicNameValue field.
                if (this.symbolicNameValueDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<bool?>.Checks();
                    var descriptor = new PrimitiveDescriptor<bool?>("SymbolicNameValue", this, owner => ((EcucParameterDef)owner).symbolicNameValue, (owner, value) => ((EcucParameterDef)owner).symbolicNameValue = value, checks, true, true);
                    this.symbolicNameValueDescriptor = descriptor;
                }
                return this.symbolicNameValueDescriptor;
            }
        }
        [UncheckedGetter]
        public IPrimitiveDescriptor<bool?> WithAuto
        {
            get
            {
                if (this.withAutoDescriptor == null)
                {
                    var checks = new PrimitiveDescriptor<bool?>.Checks();
                    var descriptor = new PrimitiveDescriptor<bool?>("WithAuto", this, owner => ((EcucParameterDef)owner).withAuto, (owner, value) => ((EcucParameterDef)owner).withAuto = value, checks, true, false);
                    this.withAutoDescriptor = descriptor;
                }
                return this.withAutoDescriptor;
            }
        }
        #endregion
        #region Xml read/write methods

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // Expects the reader on the first element after the inherited content; IsStartElement
            // tests only the current element, so children in another order are not picked up.
            if (reader.IsStartElement("DERIVATION", reader.NamespaceURI))
            {
                // An existing derivation is reused and refilled rather than replaced; only when
                // none exists is one created through the descriptor.
                ARObject childElem = (ARObject)this.Derivation.Value;
                if (childElem == null)
                {
                    childElem = (ARObject)this.Derivation.SetNew();
                }
                childElem.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // No DERIVATION in the input removes any derivation left over from before the
                // read.
                if (this.Derivation.Value != null)
                {
                    this.Derivation.Clear();
                }
            }
            // Resetting first makes a missing element yield null instead of keeping an earlier
            // value.
            this.SymbolicNameValue.Set(new Nullable<bool>());
            if (reader.IsStartElement("SYMBOLIC-NAME-VALUE", reader.NamespaceURI))
            {
                // An empty element with no attributes, such as <SYMBOLIC-NAME-VALUE/>, is skipped
                // and leaves the value null; otherwise ReadElementContentAsBoolean parses
                // xs:boolean text like true or 1 and moves past the element.
                if ((reader.IsEmptyElement == false) || (reader.HasAttributes == true))
                {
                    this.SymbolicNameValue.Set(new Nullable<bool>(reader.ReadElementContentAsBoolean()));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same pattern as SYMBOLIC-NAME-VALUE; it must stay after it to match the write order.
            this.WithAuto.Set(new Nullable<bool>());
            if (reader.IsStartElement("WITH-AUTO", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement == false) || (reader.HasAttributes == true))
                {
                    this.WithAuto.Set(new Nullable<bool>(reader.ReadElementContentAsBoolean()));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Reads the fields directly rather than through the descriptors, so writing does not
            // build descriptors.
            if (this.derivation != null)
            {
                writer.WriteStartElement("DERIVATION");
                this.derivation.WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.symbolicNameValue.HasValue)
            {
                // Lowercase true/false is what ReadElementContentAsBoolean accepts, so a written
                // flag reads back unchanged; a null flag writes nothing and reads back as null.
                writer.WriteElementString("SYMBOLIC-NAME-VALUE", this.symbolicNameValue.Value ? "true" : "false");
            }
            if (this.withAuto.HasValue)
            {
                writer.WriteElementString("WITH-AUTO", this.withAuto.Value ? "true" : "false");
            }
        }        
        #endregion
    }
}
