using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	[ContextID(101, 1000, 137)]
	[Telerik.OpenAccess.Persistent]
	public class EcucQueryExpression : ARObject, IEcucQueryExpression
	{
		#region members

		/// <summary>
		/// This descriptor represents the list of:
		/// MixedContent
		/// </summary>
		private IMixedStringContentDescriptor mixedContentDescriptor = null;

		/// <summary>
		/// This descriptor represents the list of:
		/// ConfigElementDefGlobalRef
		/// </summary>
		private IORListDescriptor<IIdentifiable> configElementDefGlobalRefDesriptor = null;

		/// <summary>
		/// This descriptor represents the list of:
		/// ConfigElementDefLocalRef
		/// </summary>
		private IORListDescriptor<IIdentifiable> configElementDefLocalRefDesriptor = null;

		/// <summary>
		/// The list is populated only through the descriptors; the descriptors read it through
		/// their lambdas.
		/// </summary>
		private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

		private IList<ObjectReference> configElementDefGlobalRef = new List<ObjectReference>();

		private IList<ObjectReference> configElementDefLocalRef = new List<ObjectReference>();
		#endregion

		#region ctor

		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>
		/// Only used for ORM purposes.
		/// </remarks>
		[Obsolete("Only ORM purposes")]
		protected EcucQueryExpression()
		{ }

		/// <summary>
		/// Constructor of the class "EcucQueryExpression"
		/// </summary>
		///
		/// <param name="owner">
		/// Owner of this object
		/// </param>
		public EcucQueryExpression(BaseElement owner) : base(owner)
		{ }

		/// <summary>
		/// Copy constructor of the class "EcucQueryExpression"
		/// </summary>
		///
		/// <param name="source"> object to copy from</param>
		/// <param name="newOwner"> new owner element for the new object</param>
		/// <param name="copyProtocol"> protocol that keeps track of copied elements</param>
		protected EcucQueryExpression(EcucQueryExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{ }
		#endregion

		#region public EntityDescriptors

		[UncheckedGetter]
		public IMixedStringContentDescriptor MixedContent
		{
			get
			{
				// The descriptor is created lazily on first access and cached, so instances loaded
				// by the ORM through the protected constructor get one too.
				if (this.mixedContentDescriptor == null)
				{
					// The lambda reads the list through the owner passed in rather than capturing
					// this, so the descriptor can be evaluated against any EcucQueryExpression.
					MixedStringContentDescriptor newMixedStringContentDescriptor = new MixedStringContentDescriptor("MixedContent", this, owner => ((EcucQueryExpression)owner).mixedContent, true);
					this.mixedContentDescriptor = newMixedStringContentDescriptor;
				}

				return this.mixedContentDescriptor;
			}
		}

		[UncheckedGetter]
		public IORListDescriptor<IIdentifiable> ConfigElementDefGlobalRef
		{
			get
			{
				if (this.configElementDefGlobalRefDesriptor == null)
				{
					ORListDescriptor<IIdentifiable>.Checks checks = new ORListDescriptor<IIdentifiable>.Checks();
					// The reference list is bound to MixedContent, so each global reference also
					// has a place in the mixed content sequence, which keeps text and references
					// in document order. It allows 0 to byte.MaxValue (255) entries.
					ORListDescriptor<IIdentifiable> newConfigElementDefGlobalRefDesriptor = new ORListDescriptor<IIdentifiable>("ConfigElementDefGlobalRef", this, owner => ((EcucQueryExpression)owner).configElementDefGlobalRef, checks, true, owner => ((EcucQueryExpression)owner).MixedContent, 0, byte.MaxValue);
					this.configElementDefGlobalRefDesriptor = newConfigElementDefGlobalRefDesriptor;
				}

				return this.configElementDefGlobalRefDesriptor;
			}
		}

		[UncheckedGetter]
		public IORListDescriptor<IIdentifiable> ConfigElementDefLocalRef
		{
			get
			{
				if (this.configElementDefLocalRefDesriptor == null)
				{
					ORListDescriptor<IIdentifiable>.Checks checks = new ORListDescriptor<IIdentifiable>.Checks();
					// Built the same way as the global list and bound to the same MixedContent, so
					// local and global references share one ordered sequence.
					ORListDescriptor<IIdentifiable> newConfigElementDefLocalRefDesriptor = new ORListDescriptor<IIdentifiable>("ConfigElementDefLocalRef", this, owner => ((EcucQueryExpression)owner).configElementDefLocalRef, checks, true, owner => ((EcucQueryExpression)owner).MixedContent, 0, byte.MaxValue);
					this.configElementDefLocalRefDesriptor = newConfigElementDefLocalRefDesriptor;
				}

				return this.configElementDefLocalRefDesriptor;
			}
		}

		#endregion

		#region IBaseElement implementation

		/// <summary>
		/// Creates a copy of this object as a child element of <paramref name="newOwner"/>.
		/// </summary>
		///
		/// <param name="newOwner"> new owner element for the new object</param>
		/// <param name="copyProtocol"> protocol that keeps track of copied elements</param>
		/// <returns> an exact copy of this object, created as child element of the given parent</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Delegates to the copy constructor, which copies only what the base class copies.
			return new EcucQueryExpression(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Hook to be called when the <see cref="EcucQueryExpression" /> is read
		/// from an AUTOSAR xml file to read in the data content of
		/// the <see cref="EcucQueryExpression" />.
		/// </summary>
		/// <param name="reader"> XmlReader the source to read from </param>
		/// <param name="header"> header fields (e.g. Uuid) which has already been read </param>
		/// <seealso cref="EcucQueryExpression" />
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// All three lists are emptied first, so reading into an existing object replaces its
			// content instead of appending to it.
			ConfigElementDefGlobalRef.Clear();
			ConfigElementDefLocalRef.Clear();
			MixedContent.ClearStringContent();

			// Loops while positioned on an element, text or CDATA node; on any other node type, or
			// an element whose name matches no case, the method returns and leaves the reader
			// there for the caller.
			while (reader.NodeType == System.Xml.XmlNodeType.Element || reader.NodeType == System.Xml.XmlNodeType.Text || reader.NodeType == System.Xml.XmlNodeType.CDATA)
			{
				// Text and CDATA are read as string content before the switch, and the switch then
				// sees the reader's next position, so text directly followed by a reference
				// element is handled in one pass.
				if (reader.NodeType == System.Xml.XmlNodeType.Text || reader.NodeType == System.Xml.XmlNodeType.CDATA)
				{
					this.MixedContent.AddStringContent(reader.ReadString());
				}
				switch (reader.LocalName)
				{
					case  "CONFIG-ELEMENT-DEF-GLOBAL-REF":
						string configElementDefGlobalRefDest;
						string configElementDefGlobalRefType;
						ConfigElementDefGlobalRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out configElementDefGlobalRefDest, out configElementDefGlobalRefType), configElementDefGlobalRefDest, configElementDefGlobalRefType);
					break;
						case  "CONFIG-ELEMENT-DEF-LOCAL-REF":
						string configElementDefLocalRefDest;
						string configElementDefLocalRefType;
						ConfigElementDefLocalRef.Add(XmlReaderHelper.ReadObjectReferenceContent(reader, out configElementDefLocalRefDest, out configElementDefLocalRefType), configElementDefLocalRefDest, configElementDefLocalRefType);
					break;
					// The first unknown element ends the content; anything after it is not read
					// here.
					default: return;
				}
			}
		}

		/// <summary>
		/// Hook to be called when the <see cref="EcucQueryExpression" /> is written
		/// to an AUTOSAR xml file to write the data content of
		/// the <see cref="EcucQueryExpression" />.
		/// </summary>
		/// <param name="writer"> XmlWriter the target to write to </param>
		/// <seealso cref="EcucQueryExpression" />
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

			if (this.mixedContent != null)
			{
				foreach (MixedContentElement mixedContentObj in this.mixedContent)
				{
					// Plain text entries carry the "MixedContent" attribute and are written
					// inline; every other entry, such as a reference, gets its own wrapping
					// element named by XmlElementName().
					if (mixedContentObj.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(mixedContentObj.XmlElementName());
					}

					// Writes the entry's content between the optional start and end tags, so the
					// wrapping check must stay paired on both sides.
					XmlReaderHelper.WriteMixedContent(mixedContentObj, writer);

					if (mixedContentObj.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
		}
		#endregion

	}
}
