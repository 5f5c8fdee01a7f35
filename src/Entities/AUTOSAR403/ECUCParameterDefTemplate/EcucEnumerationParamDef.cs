namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;

    using XmlReader = System.Xml.XmlReader;
    using XmlWriter = System.Xml.XmlWriter;

    /// <summary>
    /// Represents an AUTOSAR parameter of type Enumeration
    /// *Please note* that this class is part of a generated class hierarchy - changes to the Aspects or base classes may result in incompatibilities.
    /// </summary>
    [ContextID(101, 1000, 150)]
    [Persistent]
    public class EcucEnumerationParamDef : EcucParameterDef, IEcucEnumerationParamDef
    {
        [SQLTypeMapping(SqlDataType.Text, 128)]
        private string defaultValue;
        private IList<EcucEnumerationLiteralDef> literals = new List<EcucEnumerationLiteralDef>();
        private IPrimitiveDescriptor<string> defaultValueDescriptor;
        private ICreateableListDescriptor<IEcucEnumerationLiteralDef> literalsDescriptor;

        /// <summary>
        /// Provides the default value for automatically named new elements of this type.
        /// This property is used for the generation of new unique (unless the name is explicitly set) names.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "EcucEnumerationParamDef";
            }
        }

        #region Constructors

        /// <summary>
        /// Used only for ORM purposes, do not use this constructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucEnumerationParamDef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucEnumerationParamDef"/> class.
        /// </summary>
        /// <param name="owner">The owner of the new instance.</param>
        public EcucEnumerationParamDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucEnumerationParamDef"/> class.
        /// </summary>
        /// <param name="name">The element name.</param>
        /// <param name="owner">The owner of the new instance.</param>
        public EcucEnumerationParamDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucEnumerationParamDef"/> class.
        /// </summary>
        /// <param name="source">The source instance.</param>
        /// <param name="newOwner">The new owner of the new instance.</param>
        /// <param name="copyProtocol">The copy protocol (contains references respecting processed child elements).</param>
        protected EcucEnumerationParamDef(EcucEnumerationParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            this.defaultValue = source.defaultValue;
            foreach (EcucEnumerationLiteralDef literal in source.literals)
            {
                this.literals.Add((EcucEnumerationLiteralDef)literal.CreateElementForCopy(this, copyProtocol));
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Occurs if the source of the <i>default value</i> (for the element content, elements or attributes) should be used. Part of the ORM product hierarchy.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> DefaultValue
        {
            get
            {
                // Created lazily on first access, including for instances built by the ORM
                // constructor, which sets no fields.
                if (this.defaultValueDescriptor == null)
                {
                    var defaultValueChecks = new PrimitiveDescriptor<string>.Checks();
                    // The pattern allows an empty string and otherwise an identifier that starts
                    // with a letter, with underscores only between letters or digits and
                    // optionally one at the end: "Mode_A1_" passes, "1A" and "A__B" fail.
                    defaultValueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
                    // Kept under 128 to match the 128-character text column of the persisted
                    // field.
                    defaultValueChecks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                    // The getter and setter reach the backing field through the owner passed in,
                    // not the captured instance.
                    this.defaultValueDescriptor = new PrimitiveDescriptor<string>("DefaultValue", this, owner => ((EcucEnumerationParamDef)owner).defaultValue, (owner, value) => ((EcucEnumerationParamDef)owner).defaultValue = value, defaultValueChecks, true, false);
                }

                return this.defaultValueDescriptor;
            }
        }

        /// <summary>
        /// Occurs if a limited number of Enumeration Literal Parameters is available. Part of the ORM product hierarchy.
        /// </summary>
        public ICreateableListDescriptor<IEcucEnumerationLiteralDef> Literals
        {
            get
            {
                if (this.literalsDescriptor == null)
                {
                    var literalsChecks = new CreateableListDescriptor<IEcucEnumerationLiteralDef, EcucEnumerationLiteralDef>.Checks();
                    // The list allows from 0 to 255 literals; new entries are created with this
                    // element as owner.
                    this.literalsDescriptor = new CreateableListDescriptor<IEcucEnumerationLiteralDef, EcucEnumerationLiteralDef>("Literals", this, owner => ((EcucEnumerationParamDef)owner).literals, owner => new EcucEnumerationLiteralDef(owner), literalsChecks, true, null, 0, 255);
                }

                return this.literalsDescriptor;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates a new instance of this type for the CreateCopy method.
        /// </summary>
        /// <param name="newOwner">The Element to take ownership of the new object.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A new instance of this type or of a type, which is a guaranteed client of this type.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Uses the copy constructor so the copy protocol can track this element and its
            // children.
            return new EcucEnumerationParamDef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="header">The header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Cleared first so that a missing DEFAULT-VALUE element leaves no value from an
            // earlier read behind.
            this.DefaultValue.Set(null);
            if (reader.IsStartElement("DEFAULT-VALUE", reader.NamespaceURI))
            {
                // An empty element without attributes carries no content and is skipped, leaving
                // the value null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    this.DefaultValue.Set(reader.ReadElementContentAsString());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            if (reader.IsStartElement("LITERALS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    // Steps into the element and past whitespace so the first literal header can
                    // be read.
                    reader.Read();
                    reader.MoveToContent();

                    ARObject item;
                    IdentifiableHeader itemHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    int index = 0;
                    while (itemHeader != null)
                    {
                        int id;
                        // Existing literals are matched by short name so they keep their identity
                        // across a re-read instead of being recreated.
                        item = XmlReaderHelper.TryGetByShortName(this.Literals, itemHeader.ShortName, out id);
                        if (item == null)
                        {
                            item = (ARObject)this.Literals.AddNew();
                        }
                        else if (!this.Literals.IsDefaultSorting && index != id)
                        {
                            this.Literals.TryMove((IEcucEnumerationLiteralDef)item, index);
                        }

                        index++;
                        ((Referrable)item).TouchedByXmlRead = true;
                        item.ReadFromXml(reader, itemHeader);
                        // Moves past the end of the literal element, so the next header is read
                        // from the following sibling.
                        XmlReaderHelper.SkipOutToNext(reader);
                        itemHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }

                    // Leaves the LITERALS element once no further literal header is found.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Runs even when no LITERALS element was present, so a file without literals removes
            // every existing literal; only literals matched or created during this read survive.
            XmlReaderHelper.DeleteUntouched(this.Literals);
        }

        /// <summary>
        /// Writes to XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // Null and empty values are both left out, so reading the file back yields null in
            // either case.
            if (!string.IsNullOrEmpty(this.defaultValue))
            {
                writer.WriteElementString("DEFAULT-VALUE", this.defaultValue);
            }

            // An empty list writes no LITERALS element at all; reading such a file back removes
            // all literals.
            if (this.Literals.Count > 0)
            {
                writer.WriteStartElement("LITERALS");

                foreach (var item in this.Literals)
                {
                    // The wrapper element is written here, while each literal writes only its own
                    // content.
                    writer.WriteStartElement("ECUC-ENUMERATION-LITERAL-DEF");
                    ((ARObject)item).WriteToXml(writer);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
        #endregion Methods
    }
}
