/*
 * Persisted model element holding an interrupt category and a source string, each reached through
 * a lazily built descriptor that wraps a private field with getter, setter and checks. ReadFromXml
 * resets both values, then reads optional INTERRUPT-CATEGORY and INTERRUPT-SOURCE elements in that
 * order after the base content. WriteToXml emits them in the same order after the base content and
 * skips unset ones, so the two methods must stay in step.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
	[Persistent]
	[ContextID(101, 1000, 111)]
	public class BswInterruptEntity : BswModuleEntity, IBswInterruptEntity
	{
		private BswInterruptCategoryEnum interruptCategory;
		private IPrimitiveDescriptor<BswInterruptCategoryEnum> interruptCategoryDescriptor;
		private string interruptSource;
		private IPrimitiveDescriptor<string> interruptSourceDescriptor;

		[Obsolete("Only ORM purposes")]
		protected BswInterruptEntity()
		{
		}

		/// <summary>
		/// Builds a default name from the owner and "BswInterruptEntity", then chains to the named
		/// constructor.
		/// </summary>
		public BswInterruptEntity(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName((owner), DefaultName, null), owner)
		{
		}

		private static string DefaultName
		{
			get
			{
				return "BswInterruptEntity";
			}
		}

		public BswInterruptEntity(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Used by CreateElementForCopy; all copy work is passed to the base constructor.
		/// </summary>
		protected BswInterruptEntity(BswInterruptEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<BswInterruptCategoryEnum> InterruptCategory
		{
			get
			{
				// The descriptor is created once on first access and cached; its lambdas cast the
				// owner to reach this instance's field.
				if (interruptCategoryDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<BswInterruptCategoryEnum>.Checks();

					var descriptor = new PrimitiveDescriptor<BswInterruptCategoryEnum>(
						"InterruptCategory",
						this,
						owner => ((BswInterruptEntity)(owner)).interruptCategory,
						(owner, value) => ((BswInterruptEntity)(owner)).interruptCategory = value,
						checks,
						true,
						true);

					interruptCategoryDescriptor = descriptor;
				}
				return interruptCategoryDescriptor;
			}
		}

		[UncheckedGetter]
		public IPrimitiveDescriptor<string> InterruptSource
		{
			get
			{
				if (interruptSourceDescriptor == null)
				{
					var checks = new PrimitiveDescriptor<string>.Checks();

					// Adds a length check through IsStringShorterThanSpecificLimit with a limit of
					// 256.
					checks.AddCheckSet((owner, value) => (value).IsStringShorterThanSpecificLimit(256));

					var descriptor = new PrimitiveDescriptor<string>(
						"InterruptSource",
						this,
						owner => ((BswInterruptEntity)(owner)).interruptSource,
						(owner, value) => ((BswInterruptEntity)(owner)).interruptSource = value,
						checks,
						true,
						true);

					interruptSourceDescriptor = descriptor;
				}
				return interruptSourceDescriptor;
			}
		}

		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new BswInterruptEntity(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);

			// Resetting first means an absent element leaves NotSet instead of an earlier value.
			InterruptCategory.Set(BswInterruptCategoryEnum.NotSet);
			if (reader.IsStartElement("INTERRUPT-CATEGORY", reader.NamespaceURI))
			{
				// An empty element with no attributes is skipped, so the value stays at the reset
				// state.
				if (!(reader.IsEmptyElement && !reader.HasAttributes))
				{
					switch (reader.ReadElementContentAsString())
					{
						case "CAT-1":
							interruptCategory = BswInterruptCategoryEnum.Cat1;
							break;
						case "CAT-2":
							interruptCategory = BswInterruptCategoryEnum.Cat2;
							break;
						// Any other text, for example "CAT-3", leaves the category NotSet.
						default:
							InterruptCategory.Set(BswInterruptCategoryEnum.NotSet);
							break;
					}
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			// Resetting to null means a missing INTERRUPT-SOURCE element leaves no stale source.
			InterruptSource.Set(null);
			if (reader.IsStartElement("INTERRUPT-SOURCE", reader.NamespaceURI))
			{
				if (!(reader.IsEmptyElement && !reader.HasAttributes))
				{
					string interruptSourceRead = reader.ReadElementContentAsString();
					InterruptSource.Set(interruptSourceRead);
				}
				else
				{
					reader.SkipOutToNext();
				}
			}
		}

		public override void WriteToXml(XmlWriter writer)
		{
			base.WriteToXml(writer);

			switch (interruptCategory)
			{
				case BswInterruptCategoryEnum.Cat1:
					writer.WriteElementString("INTERRUPT-CATEGORY", "CAT-1");
					break;
				case BswInterruptCategoryEnum.Cat2:
					writer.WriteElementString("INTERRUPT-CATEGORY", "CAT-2");
					break;
				// NotSet writes no element, and reading that output gives NotSet again.
				default:
					break;
			}

			// A null or empty source writes nothing, so an empty string comes back as null on the
			// next read.
			if (!string.IsNullOrEmpty(interruptSource))
			{
				writer.WriteElementString("INTERRUPT-SOURCE", interruptSource);
			}
		}
	}
}
