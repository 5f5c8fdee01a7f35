using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;


namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate 
{
	/// <summary>
	/// Extensions for no current use cases
	/// </summary>
	/// <remarks>UML source class: <em>EcucAddInfoParamValue</em> in package <c>ECUCDescriptionTemplate</c> in model <c>AUTOSAR_4-0-3</c></remarks>
    [ContextIDAttribute(101,1000,177), PersistentAttribute]
    public class EcucAddInfoParamValue : EcucParameterValue, IEcucAddInfoParamValue
    {
		/// <summary>
		/// Parameterless constructor used by the ORM through OpenAccessEnhancedCreateInstance and
		/// OpenAccessEnhancedNewInstance.
		/// </summary>
		[ObsoleteAttribute("Only ORM purposes")]
        protected EcucAddInfoParamValue()
        {
		}
		
		/// <summary>
		/// Default constructor to initialize this instance
		/// </summary>
		/// <remarks>If the <paramref name="owner"/> parameter is not <c>null</c> then the constructor automatically attaches this instance to its parent and the document is set.</remarks>
		/// <param name="owner">The owner, container and document of this instance</param>
        public EcucAddInfoParamValue(BaseElement owner) : base(owner)
        {
		}
		
		/// <summary>
		/// Copy constructor to initialize this instance as a copy from a source element
		/// </summary>
		/// <param name="source">Source element</param>
		/// <param name="newOwner">Parent of the new element</param>
		/// <param name="copyProtocol">Provides information about the copy session</param>
        protected EcucAddInfoParamValue(EcucAddInfoParamValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
		}
		
		/// <summary>
		/// Gets or sets the value VALUE
		/// </summary>
		/// <remarks>UML source attribute: <em>value</em> of class <c>EcucAddInfoParamValue</c></remarks>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IDocumentationBlock> Value
		{
			get
			{
				// The descriptor is created lazily once per instance and cached; its accessors go
				// through the enhanced get and set methods so loading and change tracking still
				// apply.
				return (valueDescriptor ?? (valueDescriptor = new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>("Value", this, delegate(BaseElement owner)
				{
                    return OpenAccessEnhancedGetvalue((EcucAddInfoParamValue)owner);
				}, delegate(BaseElement owner, DocumentationBlock value)
				{
                    OpenAccessEnhancedSetvalue((EcucAddInfoParamValue)owner, value);
				}, delegate(BaseElement owner)
				{
					// Used by SetNew to create a fresh block owned by this instance.
					return new DocumentationBlock(owner);
				}, new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>.Checks(), true, true)));
			}
		}
		private DocumentationBlock value;
		private ICreateablePropertyDescriptor<IDocumentationBlock> valueDescriptor;
		
		/// <summary>
        /// Creates a copy of this element replacing the owner
		/// </summary>
		/// <param name="newOwner">The target container element of the copy</param>
		/// <param name="copyProtocol">Provides information about the copy session</param>
        /// <returns>A copy of this element</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
			return new EcucAddInfoParamValue(this, newOwner, copyProtocol);
		}
		
		#region OpenACCESS enhanced property implementation
	
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DocumentationBlock OpenAccessEnhancedGetvalue(EcucAddInfoParamValue owner) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				int opaInheritedFields = OpenAccessEnhancedInheritedFieldCount;
				// When the object is attached to the state manager and the field is not yet
				// loaded, the state manager supplies the value, so reading owner.value directly
				// here could return a stale or unloaded reference.
				if (!sm.IsLoaded(owner, opaInheritedFields + 0)) {
					return (DocumentationBlock)sm.GetObjectField(owner, opaInheritedFields + 0, owner.value);
				}
			}
			return owner.value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvalue(EcucAddInfoParamValue owner, DocumentationBlock value) {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				// While attached, the state manager must see both old and new values so it can
				// track the change; assigning the field directly would bypass change tracking.
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.value, value);
			}
			else {
				owner.value = value;
			}
		}
		#endregion
		#region Reader/writer methods
		/// <summary>
		/// Write this elements data in XML to the given writer. Do not forget to fill MementoState of the children!
		/// </summary>
		/// <param name="writer">XmlWriter to write the data</param>
		/// <remarks>When overridden write own data to the writer but do not call the base method!</remarks>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The VALUE element is written only when a value exists, matching the reader, which
			// clears the value when the element is absent.
			if (OpenAccessEnhancedGetvalue(this) != null)
			{
				writer.WriteStartElement("VALUE");
				((ARObject)OpenAccessEnhancedGetvalue(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Read element's own data from given reader. Does not set the read element to parent or document. Does not read the header/footer!
		/// </summary>
		/// <param name="reader">XML reader at appropriate location</param>
		/// <param name="header">Identification information about the current element</param>
		/// <remarks>Does check the element's header and read/write permissons</remarks>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("VALUE", reader.NamespaceURI))
			{
				// An existing block is reused and read into, so a value already present is
				// overwritten in place rather than replaced with a new instance.
				ARObject child = (ARObject)Value.Value;
				if (child == null)
				{
					child = (ARObject)Value.SetNew();
				}
				// For a non-empty VALUE element the reader is moved past its start tag onto the
				// first content node before the child reads; an empty element leaves the reader on
				// the tag itself.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
				}
				child.ReadFromXml(reader);
				// Moves the reader past the end of VALUE so the next sibling can be read, whatever
				// position the child left it at.
				reader.SkipOutToNext();
			}
			else if (Value.Value != null)
			{
				// A missing VALUE element means no value, so a value kept from before the read is
				// removed to keep the object matching the XML.
				Value.Clear();
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Field numbers are global across the hierarchy; subtracting the inherited count maps
			// this class's own field to case 0 and passes every lower number on to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: this.value = (DocumentationBlock)OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable)this, fieldNumber); break;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable)this, fieldNumber, this.value); break;
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}
		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new EcucAddInfoParamValue();
        }
        
		[EditorBrowsable(EditorBrowsableState.Never)]
        static EcucAddInfoParamValue() {
			const byte OpenAccessEnhancedOwnFieldCount = 1;
			OpenAccessEnhancedSlotCount = OpenAccessEnhancedOwnFieldCount;
			// This class's field numbers start right after the base class's managed fields, so the
			// single own field "value" is number InheritedFieldCount + 0; adding a field here
			// means raising OwnFieldCount and extending every switch on fieldNumber.
			OpenAccessEnhancedInheritedFieldCount = EcucParameterValue.OpenAccessEnhancedGetManagedFieldCount();
            // The metadata array has exactly OwnFieldCount entries and names the private field
            // "value" by reflection, so renaming that field breaks registration.
            PersistentClassesRegistry.RegistryFieldInfo[] fieldMetadata = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedOwnFieldCount] {
				new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucAddInfoParamValue).GetField("value", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Value")
			 };
            PersistentClassesRegistry.RegisterType(typeof(EcucAddInfoParamValue), null, fieldMetadata, typeof(EcucParameterValue), new PersistentClassesRegistry.CreateInstance(EcucAddInfoParamValue.OpenAccessEnhancedCreateInstance));
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount() {
			// Derived classes call this to find where their own field numbers start.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id) {
			EcucAddInfoParamValue instance = new EcucAddInfoParamValue();
			// The new instance is bound to the given state manager before its flags are set.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			EcucAddInfoParamValue instance = new EcucAddInfoParamValue();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			EcucAddInfoParamValue target = (EcucAddInfoParamValue)base.OpenAccessEnhancedMemberwiseClone();
			return target;
		}
		#endregion

    }
}
