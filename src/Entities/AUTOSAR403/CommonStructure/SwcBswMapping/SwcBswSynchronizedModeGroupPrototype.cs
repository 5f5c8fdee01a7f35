/*
 * Holds one synchronized mode group mapping as a persistent object with three optional parts: a
 * reference to a mode declaration group prototype, an owned instance-ref child and an owned
 * variation point. Each part lives in a private field and is reached only through a descriptor
 * that is built lazily and reads and writes that field through lambdas. ReadFromXml fills the
 * parts from child elements in the fixed order BSW-MODE-GROUP-REF, SWC-MODE-GROUP-IREF,
 * VARIATION-POINT. WriteToXml emits them in that same order and skips any part that is null.
 */
using System;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Execution;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping
{
	/// <summary>
	/// Persistent is the Telerik OpenAccess marker that makes the ORM store this class.
	/// </summary>
	[Persistent]
	[ContextIDAttribute(101,1000,129)]
	public class SwcBswSynchronizedModeGroupPrototype : ARObject, ISwcBswSynchronizedModeGroupPrototype
	{
		/// <summary>
		/// The target is held as an ObjectReference rather than as the object itself, and the
		/// descriptor below exposes it typed as IModeDeclarationGroupPrototype.
		/// </summary>
		private ObjectReference bswModeGroupRef;
		private IORPropertyDescriptor<IModeDeclarationGroupPrototype> bswModeGroupRefDescriptor;
		/// <summary>
		/// This child is owned by this element and is created through the descriptor's factory, not
		/// assigned from outside.
		/// </summary>
		private PModeGroupInAtomicSwcInstanceRef swcModeGroupIref;
		private ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> swcModeGroupIrefDescriptor;
		private VariationPoint variationPoint;
		private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

		/// <summary>
		/// Exists only so the ORM can materialize instances; code should call the owner constructor
		/// instead.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SwcBswSynchronizedModeGroupPrototype() : base()
		{
		}
		/// <summary>
		/// Constructs new instance with specified parameters.
		/// </summary>
		/// <param name="owner">Owner element of the new instance.</param>
		public SwcBswSynchronizedModeGroupPrototype(BaseElement owner) : base(owner)
		{
		}
		/// <summary>
		/// Copy-constructor
		/// </summary>
		/// <param name="source">Source element which is copied.</param>
		/// <param name="newOwner">New owner of created element.</param>
		/// <param name="copyProtocol">External copy protocol.</param>
		protected SwcBswSynchronizedModeGroupPrototype(SwcBswSynchronizedModeGroupPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}
		/// <summary>
		/// The descriptor is built on first access and cached in its field, so every later call
		/// returns the same instance. Its lambdas cast the passed owner and reach the private
		/// field, so nothing else stores the value.
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IModeDeclarationGroupPrototype> BswModeGroupRef
		{
			get
			{
				if (bswModeGroupRefDescriptor == null)
				{
					// create descriptor
					ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks commonChecks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
					
					// The trailing flags are true, true here and in SwcModeGroupIref, while
					// VariationPoint passes true, false.
					ORPropertyDescriptor<IModeDeclarationGroupPrototype> descriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("BswModeGroupRef", this, (owner) => ((SwcBswSynchronizedModeGroupPrototype)owner).bswModeGroupRef, (owner, value) => ((SwcBswSynchronizedModeGroupPrototype)owner).bswModeGroupRef = value, commonChecks, true, true);
					
					// assign descriptor to member
					bswModeGroupRefDescriptor = descriptor;
				}
				
				// return descriptor
				return bswModeGroupRefDescriptor;
			}
		}
		
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> SwcModeGroupIref
		{
			get
			{
				if (swcModeGroupIrefDescriptor == null)
				{
					// create descriptor
					CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>.Checks commonChecks = new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>.Checks();
					
					// The last lambda is the factory that builds a new
					// PModeGroupInAtomicSwcInstanceRef for the given owner.
					CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef> descriptor = new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>("SwcModeGroupIref", this, (owner) => ((SwcBswSynchronizedModeGroupPrototype)owner).swcModeGroupIref, (owner, value) => ((SwcBswSynchronizedModeGroupPrototype)owner).swcModeGroupIref = value, (owner) => new PModeGroupInAtomicSwcInstanceRef(owner), commonChecks, true, true);
					
					// assign descriptor to member
					swcModeGroupIrefDescriptor = descriptor;
				}
				
				// return descriptor
				return swcModeGroupIrefDescriptor;
			}
		}
		
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
		{
			get
			{
				if (variationPointDescriptor == null)
				{
					// create descriptor
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks commonChecks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
					
					CreateablePropertyDescriptor<IVariationPoint, VariationPoint> descriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (owner) => ((SwcBswSynchronizedModeGroupPrototype)owner).variationPoint, (owner, value) => ((SwcBswSynchronizedModeGroupPrototype)owner).variationPoint = value, (owner) => new VariationPoint(owner), commonChecks, true, false);
					
					// assign descriptor to member
					variationPointDescriptor = descriptor;
				}
				
				// return descriptor
				return variationPointDescriptor;
			}
		}
		
		/// <summary>
		/// Passes this instance as the source to the protected copy constructor.
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SwcBswSynchronizedModeGroupPrototype(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing first means that when the element is absent, no earlier reference survives
			// the read.
			BswModeGroupRef.Clear();
			// Each check only tests the current element, so the three elements are recognized only
			// in this order.
			if (reader.IsStartElement(@"BSW-MODE-GROUP-REF", reader.NamespaceURI))
			{
				string package;
				string localName;
				// The helper returns the reference content and supplies the package and local name
				// through out parameters, and all three go to Set.
				BswModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out package, out localName), package, localName);
			}
			if (reader.IsStartElement(@"SWC-MODE-GROUP-IREF", reader.NamespaceURI))
			{
				// An existing child is reused and filled in place, and one is created only when
				// none exists yet.
				ARObject refValue = (ARObject)SwcModeGroupIref.Value;
				if (refValue == null)
				{
					refValue = (ARObject)SwcModeGroupIref.SetNew();
				}
				refValue.ReadFromXml(reader);
				// Moves the reader past this element so that the next IsStartElement test sees the
				// following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				// When the element is missing, an existing child is removed so that the object
				// matches the XML.
				if (SwcModeGroupIref.Value != null)
				{
					SwcModeGroupIref.Clear();
				}
			}
			if (reader.IsStartElement(@"VARIATION-POINT", reader.NamespaceURI))
			{
				ARObject refValue = (ARObject)VariationPoint.Value;
				if (refValue == null)
				{
					refValue = (ARObject)VariationPoint.SetNew();
				}
				refValue.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			{
				if (VariationPoint.Value != null)
				{
					VariationPoint.Clear();
				}
			}
		}
		
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// Writing reads the private fields directly rather than going through the descriptors.
			if ((this.bswModeGroupRef != null))
			{
				// A reference whose export path is null or empty is left out of the output with no
				// error.
				if (!(string.IsNullOrEmpty(this.bswModeGroupRef.ReferenceState.ExportInformation.Path)))
				{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.bswModeGroupRef, "BSW-MODE-GROUP-REF");
				}
			}
			if ((this.swcModeGroupIref != null))
			{
				// The wrapping element is written here, and the child writes only its own content
				// inside it.
				writer.WriteStartElement(@"SWC-MODE-GROUP-IREF");
				((ARObject)this.swcModeGroupIref).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if ((this.variationPoint != null))
			{
				// Uses the same wrapping pattern as the instance ref, with VARIATION-POINT as the
				// element name.
				writer.WriteStartElement(@"VARIATION-POINT");
				((ARObject)this.variationPoint).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
	}
}
