using System;
using System.Linq;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	/// <summary>
	/// Generated implementation of component <see cref="EcucAbstractStringParamDefContent"/>.
	/// </summary>
	[ContextID(101, 1000, 156)]
	[Persistent]
	public abstract class EcucAbstractStringParamDefContent : ARObject, IEcucAbstractStringParamDefContent
	{
		private string defaultValue;
		private IPrimitiveDescriptor<System.String> defaultValueDescriptor;
		private System.UInt32? maxLength;
		private IPrimitiveDescriptor<System.UInt32?> maxLengthDescriptor;
		private System.UInt32? minLength;
		private IPrimitiveDescriptor<System.UInt32?> minLengthDescriptor;
		private string regularExpression;
		private IPrimitiveDescriptor<System.String> regularExpressionDescriptor;

		/// <summary>
		/// Constructor for the object-relational mapping.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected EcucAbstractStringParamDefContent()
		{
		}

		/// <summary>
		/// Creates a new instance with the given owner.
		/// </summary>
		/// <param name="owner">The owner of the new instance.</param>
		public EcucAbstractStringParamDefContent(BaseElement owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Creates a copy of the given source for a new owner.
		/// </summary>
		/// <param name="source">The instance to copy.</param>
		/// <param name="newOwner">The owner of the copy.</param>
		/// <param name="copyProtocol">The protocol of the copy operation.</param>
		protected EcucAbstractStringParamDefContent(EcucAbstractStringParamDefContent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
			this.defaultValue = source.defaultValue;
			this.maxLength = source.maxLength;
			this.minLength = source.minLength;
			this.regularExpression = source.regularExpression;
		}

		/// <summary>
		/// Generated descriptor field for the DefaultValue property.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<System.String> DefaultValue
		{
			get
			{
				if (this.defaultValueDescriptor == null)
				{
					// The descriptor is built on first access and cached, so the length check is
					// registered only once per instance.
					PrimitiveDescriptor<System.String>.Checks checks = new PrimitiveDescriptor<System.String>.Checks();
					// Rejects texts of 256 characters or more; a 255-character default value
					// passes, a 256-character one does not.
					checks.AddCheckSet((st,
										se) => se.IsStringShorterThanSpecificLimit(256));
					// Null is allowed, which is how an absent default value is represented.
					this.defaultValueDescriptor = new PrimitiveDescriptor<System.String>("DefaultValue", this, owner => ((EcucAbstractStringParamDefContent)owner).defaultValue, (owner, value) => ((EcucAbstractStringParamDefContent)owner).defaultValue = value, checks, allowSetToNull:true);
				}

				return this.defaultValueDescriptor;
			}
		}
		/// <summary>
		/// Generated descriptor field for the MaxLength property.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<System.UInt32?> MaxLength
		{
			get
			{
				if (this.maxLengthDescriptor == null)
				{
					PrimitiveDescriptor<System.UInt32?>.Checks checks = new PrimitiveDescriptor<System.UInt32?>.Checks();
					// No checks are added, so any UInt32 value, including 0, is accepted, and
					// nothing here enforces that MinLength stays at or below MaxLength.
					this.maxLengthDescriptor = new PrimitiveDescriptor<System.UInt32?>("MaxLength", this, owner => ((EcucAbstractStringParamDefContent)owner).maxLength, (owner, value) => ((EcucAbstractStringParamDefContent)owner).maxLength = value, checks, allowSetToNull:true);
				}

				return this.maxLengthDescriptor;
			}
		}
		/// <summary>
		/// Generated descriptor field for the MinLength property.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<System.UInt32?> MinLength
		{
			get
			{
				if (this.minLengthDescriptor == null)
				{
					PrimitiveDescriptor<System.UInt32?>.Checks checks = new PrimitiveDescriptor<System.UInt32?>.Checks();
					this.minLengthDescriptor = new PrimitiveDescriptor<System.UInt32?>("MinLength", this, owner => ((EcucAbstractStringParamDefContent)owner).minLength, (owner, value) => ((EcucAbstractStringParamDefContent)owner).minLength = value, checks, allowSetToNull:true);
				}

				return this.minLengthDescriptor;
			}
		}
		/// <summary>
		/// Generated descriptor field for the RegularExpression property.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<System.String> RegularExpression
		{
			get
			{
				if (this.regularExpressionDescriptor == null)
				{
					PrimitiveDescriptor<System.String>.Checks checks = new PrimitiveDescriptor<System.String>.Checks();
					// The same 256-character limit as the default value applies to the pattern
					// text itself; the pattern is stored, not compiled or checked for syntax.
					checks.AddCheckSet((st,
										se) => se.IsStringShorterThanSpecificLimit(256));
					this.regularExpressionDescriptor = new PrimitiveDescriptor<System.String>("RegularExpression", this, owner => ((EcucAbstractStringParamDefContent)owner).regularExpression, (owner, value) => ((EcucAbstractStringParamDefContent)owner).regularExpression = value, checks, allowSetToNull:true);
				}

				return this.regularExpressionDescriptor;
			}
		}

		/// <summary>
		/// Reads a part of the component or data type from the given XML file.
		/// </summary>
		/// <param name="reader">The XmlReader that reads the part of the component or data type to read.</param>
		/// <param name="header">Because of technical reason this component or data type can not get all necessary values about it's ID (VersionID and Local) from its read/write methods, but through this parameter.</param>
		/// <remarks>This method can only be used internally.</remarks>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Each value is reset to null before its element is probed, so a value absent from the
			// XML clears any earlier one instead of keeping it on a reused instance.
			this.DefaultValue.Set(null);

			// Elements are probed in schema order, DEFAULT-VALUE, MAX-LENGTH, MIN-LENGTH,
			// REGULAR-EXPRESSION; reordering these blocks would make later elements go unread,
			// because each check only looks at the current start element.
			if (reader.IsStartElement("DEFAULT-VALUE", reader.NamespaceURI))
			{
				// An empty element without attributes is skipped and leaves the value null; an
				// empty element that carries attributes still goes through the read and yields an
				// empty string.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
                    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					this.DefaultValue.Set(reader.ReadElementContentAsString());
				}

			}

			this.MaxLength.Set(null);

			if (reader.IsStartElement("MAX-LENGTH", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
                    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// Going through the descriptor's Set means the same checks apply as for edits
					// made in code.
					this.MaxLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}

			}

			this.MinLength.Set(null);

			if (reader.IsStartElement("MIN-LENGTH", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
                    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					this.MinLength.Set(XmlReaderHelper.ReadCustomUInt(reader));
				}

			}

			this.RegularExpression.Set(null);

			if (reader.IsStartElement("REGULAR-EXPRESSION", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
                    XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					this.RegularExpression.Set(reader.ReadElementContentAsString());
				}

			}

        }
		/// <summary>
		/// Writes the component or data type to the given XML file.
		/// </summary>
		/// <param name="writer">The XmlWriter that writes the component or data type.</param>
		/// <remarks>This method can only be used internally.</remarks>
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			// An empty default value is never written, so after a save and reload it comes back as
			// null rather than an empty string; the same holds for the regular expression below.
			if (!string.IsNullOrEmpty(this.defaultValue))
			{
				writer.WriteElementString("DEFAULT-VALUE", this.defaultValue);
			}
			if (this.maxLength.HasValue)
			{
				// The invariant number format keeps the written text independent of the current
				// culture, so files read back the same on any machine.
				writer.WriteElementString("MAX-LENGTH", ((UInt32)this.maxLength.Value).ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (this.minLength.HasValue)
			{
				writer.WriteElementString("MIN-LENGTH", ((UInt32)this.minLength.Value).ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			if (!string.IsNullOrEmpty(this.regularExpression))
			{
				writer.WriteElementString("REGULAR-EXPRESSION", this.regularExpression);
			}
            
        }
	}
}
