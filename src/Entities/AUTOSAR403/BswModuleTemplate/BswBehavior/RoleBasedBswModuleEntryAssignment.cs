using System;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT.PersistentClassesRegistry;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using XMLHelp = torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
	/// <summary>
	/// Represents an identifiable element used as a role target of a BswModuleEntry in the context of a given role.
	/// </summary>
	[Persistent]
	[ContextID(101, 1000, 126)]
	public class RoleBasedBswModuleEntryAssignment : AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, IRoleBasedBswModuleEntryAssignment
	{
		ObjectReference assignedEntryRef;
		IORPropertyDescriptor<BswInterfaces.IBswModuleEntry> assignedEntryRefDescriptor;
		/// <summary>
		/// Provides access to the BswInterfaces.IBswModuleEntry.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<BswInterfaces.IBswModuleEntry> AssignedEntryRef
		{
			get
			{
				// The descriptor is created once on first access and cached for later calls.
				if (assignedEntryRefDescriptor == null)
				{
					ORPropertyDescriptor<BswInterfaces.IBswModuleEntry>.Checks checks = new ORPropertyDescriptor<BswInterfaces.IBswModuleEntry>.Checks();
					ORPropertyDescriptor<BswInterfaces.IBswModuleEntry> tmpDescriptor;
					tmpDescriptor = new ORPropertyDescriptor<BswInterfaces.IBswModuleEntry>("AssignedEntryRef", this, owner => ((RoleBasedBswModuleEntryAssignment)owner).assignedEntryRef, (owner, value) => ((RoleBasedBswModuleEntryAssignment)owner).assignedEntryRef = value, checks, true, true);
					assignedEntryRefDescriptor = tmpDescriptor;
				}
				return assignedEntryRefDescriptor;
			}
		}

		[SQLTypeMapping(SqlDataType.VarChar, 128)]
		string role;
		IPrimitiveDescriptor<string> roleDescriptor;
		/// <summary>
		/// Provides access to the string representing role.
		/// The role represented by this instance.
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Role
		{
			get
			{
				if (roleDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// The pattern accepts the empty string, so an empty role passes this check; a
					// name must start with a letter, and underscores may not repeat or start it,
					// e.g. "Init_1" and "Init_" pass but "Init__1" and "_Init" fail.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
					// This limit mirrors the VarChar(128) column mapping above, so a value that
					// passes here also fits the stored column.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
					PrimitiveDescriptor<string> tmpDescriptor;
					tmpDescriptor = new PrimitiveDescriptor<string>("Role", this, owner => ((RoleBasedBswModuleEntryAssignment)owner).role, (owner, value) => ((RoleBasedBswModuleEntryAssignment)owner).role = value, checks, true, true);
					roleDescriptor = tmpDescriptor;
				}
				return roleDescriptor;
			}
		}

		#region CopySupport

		/// <summary>
		/// Initializes a new instance of the <see cref="RoleBasedBswModuleEntryAssignment"/> class for persistency.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RoleBasedBswModuleEntryAssignment() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoleBasedBswModuleEntryAssignment"/> class.
		/// </summary>
		/// <param name="owner">Owner of the element.</param>
		public RoleBasedBswModuleEntryAssignment(BaseElement owner) : base(owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoleBasedBswModuleEntryAssignment"/> class for copying with a new owner.
		/// </summary>
		/// <param name="source">Original instance used to initialize copy.</param>
		/// <param name="newOwner">New owner of the copied instance.</param>
		/// <param name="copyProtocol">Information about the copy process. Provides UsageMode, InstanceMap, ValueMap, InternalReferences, ObjectLog, RootCopy.</param>
		protected RoleBasedBswModuleEntryAssignment(RoleBasedBswModuleEntryAssignment source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		#endregion CopySupport

		#region Methods

		/// <summary>
		/// Creates a copy of the element RoleBasedBswModuleEntryAssignment.
		/// </summary>
		/// <param name="newOwner">Owner of the new instance.</param>
		/// <param name="copyProtocol">Additional protocol produced with the copy.</param>
		/// <returns>Instance of the copied element.</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new RoleBasedBswModuleEntryAssignment(this, newOwner, copyProtocol);
		}
		#endregion Methods

		#region I/O

		/// <summary>
		/// Reads the data of an element from its XML representation.
		/// </summary>
		/// <param name="reader">The source for the XmlReader.</param>
		/// <param name="header">Base header for all XML elements.</param>
		public override void ReadFromXml(XmlReader reader, EntityFoundation.Xml.IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// The reference is cleared first so that reading into an existing instance never keeps
			// an old target when ASSIGNED-ENTRY-REF is absent.
			AssignedEntryRef.Clear();
			// Child elements are read in schema order, ASSIGNED-ENTRY-REF before ROLE; reversing
			// these blocks would miss elements that arrive in that order.
			if (reader.IsStartElement(@"ASSIGNED-ENTRY-REF", reader.NamespaceURI))
			{
				string tmp1, tmp2;
				AssignedEntryRef.Set(XMLHelp.ReadObjectReferenceContent(reader, out tmp1, out tmp2), tmp1, tmp2);
			}
			// Clearing before reading means a ROLE element missing from the XML leaves the role
			// null instead of keeping a previous value.
			Role.Set(null);
			if (reader.IsStartElement(@"ROLE", reader.NamespaceURI))
			{
				// An element that is empty but carries attributes is still read as content, so an
				// empty string is stored rather than leaving the role null.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					Role.Set(reader.ReadElementContentAsString());
				}
				else
				{
					// A bare empty ROLE element is skipped without setting a value, leaving the
					// role null as cleared above.
					XMLHelp.SkipOutToNext(reader);
				}
			}
		}

		/// <summary>
		/// Writes the data of an element to its XML representation.
		/// </summary>
		/// <param name="writer">The destination for the XmlWriter.</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);

			// A reference without an export path is not written, so an unresolved target is
			// dropped from the output rather than emitted as an empty reference.
			if (this.assignedEntryRef != null && !string.IsNullOrEmpty(this.assignedEntryRef.ReferenceState.ExportInformation.Path))
			{
				XMLHelp.WriteObjectReference(writer, this.assignedEntryRef, @"ASSIGNED-ENTRY-REF");
			}
			// Null and empty roles are both omitted, so an empty role read from XML does not
			// round-trip as an element.
			if (!string.IsNullOrEmpty(this.role))
			{
				writer.WriteElementString(@"ROLE", this.role);
			}
		}

		#endregion I/O
	}
}
