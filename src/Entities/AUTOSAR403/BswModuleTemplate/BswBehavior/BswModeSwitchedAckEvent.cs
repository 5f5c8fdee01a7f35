/*
 * Models a BSW event tied to a mode declaration group prototype. It holds that link as an
 * ObjectReference, persisted through Telerik OpenAccess and read and written in AUTOSAR XML as
 * MODE-GROUP-REF. The ModeGroupRef descriptor is the typed access point, and it goes through
 * static get/set helpers that defer to the state manager whenever one is attached. The class adds
 * one managed slot after those of BswEvent, which its static constructor registers. The
 * NewInstance overloads attach a state manager before refreshing flags.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    [ContextID(101, 1000, 119)]
    [global::Telerik.OpenAccess.Persistent()]
    public class BswModeSwitchedAckEvent : BswEvent, IBswModeSwitchedAckEvent
    {
        /// <summary>
        /// Link to the mode group. It is read and written through the static helpers so the ORM can
        /// load it on demand and record changes.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference modeGroupRef;
        
		/// <summary>
		/// Null until ModeGroupRef is first read; after that it is cached.
		/// </summary>
		private IORPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;

		[global::System.Obsolete("Only ORM purposes")]
		protected BswModeSwitchedAckEvent()
		{
		}
		
        /// <summary>
        /// Builds a name from the owner and DefaultName through ElementNameHelper, then hands it to
        /// the named constructor.
        /// </summary>
        public BswModeSwitchedAckEvent(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
		
        private static string DefaultName
        {
		  get
		  {
			  return "BswModeSwitchedAckEvent";
		  }
        }

        public BswModeSwitchedAckEvent(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        protected BswModeSwitchedAckEvent(BswModeSwitchedAckEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Typed view of modeGroupRef as a reference to an IModeDeclarationGroupPrototype. Its
        /// lambdas call the static accessors, so reads may load the field and writes reach the
        /// state manager.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
        {
            get
            {
                if (this.modeGroupRefDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeDeclarationGroupPrototype> descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ModeGroupRef", this,
							(owner) => OpenAccessEnhancedGetmodeGroupRef((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent)owner),
							(owner, value) => OpenAccessEnhancedSetmodeGroupRef((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent)owner,
								((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)value)),
							checks, true, true);
                    this.modeGroupRefDescriptor = descriptor;
                }
                return this.modeGroupRefDescriptor;
            }
        }

		public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing before reading means a document without MODE-GROUP-REF leaves no reference
			// left from earlier content.
			this.ModeGroupRef.Clear();
			if (reader.IsStartElement("MODE-GROUP-REF", reader.NamespaceURI))	{
				string pkgPath;
				string docPath;
				// The helper returns the reference content and, through out parameters, the
				// package and document paths; Set receives all three together.
				this.ModeGroupRef.Set (XmlReaderHelper.ReadObjectReferenceContent(reader, out pkgPath, out docPath), pkgPath, docPath);
			}
		}
		
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The element is written only when a reference exists and its export path is
			// non-empty. A reference without a path is left out, so a later read will not restore
			// it.
			if (OpenAccessEnhancedGetmodeGroupRef(this) != null)	{
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetmodeGroupRef(this).ReferenceState.ExportInformation.Path))	{
					torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetmodeGroupRef(this), "MODE-GROUP-REF");
				}
			}
		}
#region OpenAccess enhanced backing field properties
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetmodeGroupRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent owner)
{
	// The manager is used only when one is attached and it reports the field as not loaded; the
	// current field value is passed along.
	Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
	if (manager != null)
	{
		int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
		if (!manager.IsLoaded(owner, fieldNo))
		{
			return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)manager.GetObjectField(owner, fieldNo, owner.modeGroupRef);
		}
	}
	return owner.modeGroupRef;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetmodeGroupRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchedAckEvent owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
{
	Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
	if (manager != null)
	{
		// The manager receives the old and new values and performs the write itself, so the field
		// is not assigned here.
		manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.modeGroupRef, value);
		return;
	}
	owner.modeGroupRef = value;
}
#endregion
#region OpenAccess enhanced persistent accessors & field management & initialization
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
	// Only relative slot 0 belongs to this class. For example, with 8 fields in the base chain,
	// number 8 is modeGroupRef and numbers 0 to 7 go to the base handling.
	int fieldX = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
	switch (fieldX)
	{
	case 0:
	{
	// Whatever the manager supplies is stored as-is, null included.
	this.modeGroupRef = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
	}
	return;
	default:
		base.OpenAccessEnhancedReplaceField(fieldNumber);
	return;
	}
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
	int fieldX = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
	switch (fieldX)
	{
	case 0:
	{
		// Hands the current reference to the manager for slot 0.
		this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.modeGroupRef);
	}
	return;
	default:
		base.OpenAccessEnhancedProvideField(fieldNumber);
	return;
	}
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
	// Factory registered with the ORM; it builds an empty instance through the protected
	// constructor.
	return new BswModeSwitchedAckEvent();
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount;
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
static BswModeSwitchedAckEvent()
{
	{
		// One slot, matching the single case in the switches and the 1 in
		// OpenAccessEnhancedGetManagedFieldCount.
		OpenAccessEnhancedSlotCount = 1;
		// Slot numbers start after every field managed by BswEvent and its bases.
		OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswEvent.OpenAccessEnhancedGetManagedFieldCount();
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
		// The field is found by its private name through reflection, and the property name
		// ModeGroupRef is passed alongside it; renaming either side without these strings breaks
		// the lookup.
		fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSwitchedAckEvent).GetField("modeGroupRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ModeGroupRef");
		System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswEvent);
		System.Type proxyType = null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswModeSwitchedAckEvent), proxyType, fields, baseType, OpenAccessEnhancedCreateInstance);
	}
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
	// Subclasses take this total as their inherited count.
	return 1 + OpenAccessEnhancedInheritedFieldCount;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
	// The id argument is not used. The fresh instance gets the manager first, then its flags are
	// refreshed.
	BswModeSwitchedAckEvent newObject = new BswModeSwitchedAckEvent();
	newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
	newObject.OpenAccessEnhancedReplaceFlags();
	return newObject;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	BswModeSwitchedAckEvent newObject = new BswModeSwitchedAckEvent();
	newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
	newObject.OpenAccessEnhancedReplaceFlags();
	return newObject;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
	// Adds nothing beyond the base clone; the result is only cast to this type.
	BswModeSwitchedAckEvent newObject = (BswModeSwitchedAckEvent)base.OpenAccessEnhancedMemberwiseClone();
	return newObject;
}
#endregion
	}
}
