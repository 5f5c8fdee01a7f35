/*
 * Models a persistent formula whose body is mixed content: text runs interleaved with references
 * to ECUC queries, held in one mixed-content list and two reference lists. Each list is reached
 * through a descriptor that is created lazily on first access and cached for later use. Reading
 * XML clears all three lists and then refills them from consecutive text and reference nodes.
 * Writing replays only the mixed-content list, item by item.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using Telerik.OpenAccess;
	
	[Persistent]
	[ContextID(101, 1000, 144)]
	public class EcucParameterDerivationFormula : FormulaExpression, IEcucParameterDerivationFormula
	{
		/// <summary>
		/// Backing lists reached only through the descriptor lambdas, which cast the owner back to
		/// this class to get them.
		/// </summary>
		private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();
		private IList<ObjectReference> ecucQueryRef = new List<ObjectReference>();
		private IList<ObjectReference> ecucQueryStringRef = new List<ObjectReference>();

		[Obsolete("Only ORM purposes")]
		protected EcucParameterDerivationFormula()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="EcucParameterDerivationFormula"/> as an empty item owned by <paramref name="owner"/>.
		/// </summary>
		/// <param name="owner">
		/// The <see cref="IBaseElement" /> where the items of this class are owned.
		/// </param>
		public EcucParameterDerivationFormula(BaseElement owner) : base(owner)
		{
		}
		
		/// <summary>
		/// Copy constructor - see ICloneableEntity.CreateCopyWithNewBuiltOwner for details
		/// </summary>
		protected EcucParameterDerivationFormula(EcucParameterDerivationFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		
		#region IMixedStringContent Member

		[UncheckedGetter]
		public IMixedStringContentDescriptor MixedContent
		{
			get
			{
				// The descriptor is built on first access, so later calls get the same cached
				// instance.
				if (this.mixedContentDescriptor == null)
				{
					this.mixedContentDescriptor = new MixedStringContentDescriptor(
						"MixedContent",
						this,
						owner => ((EcucParameterDerivationFormula)owner).mixedContent,
						true);
				}
				return this.mixedContentDescriptor;
			}
		}
		#endregion

		#region ObjectReference list member 'EcucQueryRef'
		private IMixedStringContentDescriptor mixedContentDescriptor;
		private IORListDescriptor<IEcucQuery> ecucQueryRefDesriptor;
		private IORListDescriptor<IEcucQuery> ecucQueryStringRefDesriptor;

		[UncheckedGetter]
		public IORListDescriptor<IEcucQuery> EcucQueryRef
		{
			get
			{
				if (this.ecucQueryRefDesriptor == null)
				{
					// Besides the backing list, this receives the MixedContent getter and the
					// bounds 0 and 255.
					this.ecucQueryRefDesriptor = new ORListDescriptor<IEcucQuery>(
						"EcucQueryRef",
						this,
						owner => ((EcucParameterDerivationFormula)owner).ecucQueryRef,
						new ORListDescriptor<IEcucQuery>.Checks(), true,
						owner => ((EcucParameterDerivationFormula)owner).MixedContent,
						0, 255);
				}
				return this.ecucQueryRefDesriptor;
			}
		}

		#endregion

		#region ObjectReference list member 'EcucQueryStringRef'

		[UncheckedGetter]
		public IORListDescriptor<IEcucQuery> EcucQueryStringRef
		{
			get
			{
				if (this.ecucQueryStringRefDesriptor == null)
				{
					// Built the same way as EcucQueryRef, with its own backing list and element
					// name.
					this.ecucQueryStringRefDesriptor = new ORListDescriptor<IEcucQuery>(
						"EcucQueryStringRef",
						this,
						owner => ((EcucParameterDerivationFormula)owner).ecucQueryStringRef,
						new ORListDescriptor<IEcucQuery>.Checks(), true,
						owner => ((EcucParameterDerivationFormula)owner).MixedContent,
						0, 255);
				}
				return this.ecucQueryStringRefDesriptor;
			}
		}

		#endregion

		#region ICloneableEntity Members

		/// <summary>
		/// Routes cloning to the protected copy constructor, so base-class state is copied with the
		/// new owner.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucParameterDerivationFormula(this, newOwner, copyProtocol);
		}
		#endregion

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// The lists are cleared first, so reading again replaces the earlier content instead
			// of appending to it.
			this.EcucQueryRef.Clear();
			this.EcucQueryStringRef.Clear();
			this.MixedContent.ClearStringContent();
			// Loops over sibling nodes until it reaches one that is neither an element, text nor
			// CDATA.
			while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
			{
				#region MixedContent
				if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
				{
					// ReadString consumes the text and moves the reader to the next node, which
					// the switch below then inspects.
					this.MixedContent.AddStringContent(reader.ReadString());
				}
				#endregion
				string theName;
				string dest;
				// After a text node, this name belongs to the node that follows the text. An end
				// tag or an unexpected element falls to default.
				switch (reader.LocalName)
				{
					case "ECUC-QUERY-REF":
						this.EcucQueryRef.Add(reader.ReadObjectReferenceContent(out theName, out dest), theName, dest);
						break;
					case "ECUC-QUERY-STRING-REF":
						this.EcucQueryStringRef.Add(reader.ReadObjectReferenceContent(out theName, out dest), theName, dest);
						break;
					default:
						// Stops at the first element that is not one of the two reference kinds.
						return;
				}
			}
		}
		
		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Only the mixed-content list is walked here. The two reference lists are not written
			// on their own.
			if (this.mixedContent != null)
			{
				foreach (var contentItem in this.mixedContent)
				{
					// Items tagged "MixedContent" are written as bare content. Any other item is
					// wrapped in an element named by its XmlElementName().
					if (contentItem.ArAttribute != "MixedContent")
					{
						writer.WriteStartElement(contentItem.XmlElementName());
					}
					contentItem.WriteMixedContent(writer);
					if (contentItem.ArAttribute != "MixedContent")
					{
						writer.WriteEndElement();
					}
				}
			}
		}
	}
}
