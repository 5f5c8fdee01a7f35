/*
 * Stores an optional timeout for a BSW mode-switch acknowledgement request, keeps it persistent
 * through Telerik OpenAccess and reads and writes it as AUTOSAR XML. The timeout lives in an
 * ORDouble field. The Timeout descriptor reaches that field only through the static get/set
 * helpers, so every access defers to the state manager when one is attached. The ORM sees three
 * managed slots for this class: slot 0 is the field itself, and slots 1 and 2 are forwarded into
 * the embedded value. The static constructor registers this layout, and any later change of state
 * manager or flags is pushed down into the embedded value.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    [ContextID(101, 1000, 123)]
    [global::Telerik.OpenAccess.Persistent()]
    public class BswModeSwitchAckRequest : ARObject, IBswModeSwitchAckRequest
    {
        /// <summary>
        /// Embedded value that holds the timeout. It carries its own state manager, flags and base
        /// field number, and the accessors below keep these in step with this object's.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble timeout;
        
		/// <summary>
		/// Null until Timeout is first read; after that it is created once and reused.
		/// </summary>
		private IPrimitiveDescriptor<double?> timeoutDescriptor;
		
		/// <summary>
		/// Parameterless constructor kept for the ORM, which reaches it through
		/// OpenAccessEnhancedCreateInstance; it sets no value of its own.
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		protected BswModeSwitchAckRequest()
		{
		}
		
        public BswModeSwitchAckRequest(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; it passes source, new owner and
        /// copy protocol to the base constructor and adds nothing of its own.
        /// </summary>
        protected BswModeSwitchAckRequest(BswModeSwitchAckRequest source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Exposes the timeout as a nullable double. The getter lambda converts the ORDouble from
        /// OpenAccessEnhancedGettimeout, and the setter lambda converts back before calling
        /// OpenAccessEnhancedSettimeout, so descriptor access stays on the ORM-aware path.
        /// </summary>
        [global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetter()]
		public IPrimitiveDescriptor<double?> Timeout
		{
		    get
		    {
				if (this.timeoutDescriptor == null)
				{
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>.Checks();
					torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?> descriptor = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<double?>("Timeout", this,
							(owner) => (double?)OpenAccessEnhancedGettimeout((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest)owner),
							(owner, value) => OpenAccessEnhancedSettimeout((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest)owner,
								((torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value)),
							checks, true, true);
					this.timeoutDescriptor = descriptor;
				}
				return this.timeoutDescriptor;
		    }
		}
		public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			return new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(global::System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			base.ReadFromXml(reader, header);
			// Clearing first means a document without TIMEOUT leaves the value null instead of
			// keeping one set earlier.
			this.Timeout.Set(null);
			if (reader.IsStartElement("TIMEOUT", reader.NamespaceURI))	{
				// An empty TIMEOUT element with no attributes is skipped, which also leaves the
				// value null; any other form is parsed as a double.
				if (reader.IsEmptyElement && !reader.HasAttributes)	{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else	{
					this.Timeout.Set(XmlReaderHelper.ReadCustomDouble(reader));
				}
			}
		}
		
		public override void WriteToXml(global::System.Xml.XmlWriter writer)
		{
			base.WriteToXml(writer);
			// The element is written only when a timeout is present, so a null value produces no
			// TIMEOUT and reads back as null.
			if (OpenAccessEnhancedGettimeout(this) != null)	{
				// Invariant formatting fixes the decimal separator, for example 0.5 is written as
				// 0.5 and not 0,5 under a comma-decimal culture.
				writer.WriteElementString("TIMEOUT", Timeout.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
		}
#region Enhanced OpenAccess backing field properties
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGettimeout(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest owner)
{
	// The field can be unloaded only when flags are positive and a manager is attached; the
	// manager then fetches it, with the current field passed as the fallback.
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
		if (manager != null)
		{
			// Field numbers are absolute, so this class's slot 0 comes right after every field
			// managed by the base classes.
			int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
			if (!manager.IsLoaded(owner, fieldNo))
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble resultValue = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)manager.GetObjectField(owner, fieldNo, owner.timeout);
				// Both return paths clear the state manager and flags on the value handed out, so
				// callers get a value that is not bound to the ORM.
				resultValue.OpenAccessEnhancedReplaceStateManager(null);
				resultValue.OpenAccessEnhancedReplaceStructFlags(0);
				return resultValue;
			}
		}
	}
	torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = owner.timeout;
	result.OpenAccessEnhancedReplaceStateManager(null);
	result.OpenAccessEnhancedReplaceStructFlags(0);
	return result;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettimeout(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
{
	// With nonzero flags and an attached manager, the write goes through SetObjectField with the
	// old and new values, and the field is not assigned here.
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
		if (manager != null)
		{
			manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.timeout, value);
			return;
		}
	}
	// Otherwise the value is stored directly and bound to this owner's manager and flags.
	// InitEmbedded gives it base number InheritedFieldCount + 1, the first of the two slots it
	// owns.
	owner.timeout = value;
	owner.timeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
	owner.timeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
	owner.timeout.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 1);
}
#endregion
#region OpenAccess enhanced persistent accessors & field management & initialization
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
	// Example: if the base classes manage 5 fields, number 5 replaces the timeout itself, numbers
	// 6 and 7 go to the embedded value, and numbers up to 4 go to the base class.
	int fieldX = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
	switch (fieldX)
	{
	case 0:
	{
		torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest self = this;
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = this.OpenAccessEnhancedStateManager;
		object value = stateManager.ReplacingObjectField(this, fieldNumber);
		// A null from the manager leaves the current timeout in place and skips the re-binding
		// steps below.
		if (value == null)
		{
			return;
		}
		else
		{
			self.timeout = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value;
		}
		// The replaced value must be bound to this object's manager, flags and field base, just as
		// the setter does.
		this.timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
		this.timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
		this.timeout.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 1);
	}
	return;
	case 1:
	{
		this.timeout.OpenAccessEnhancedReplaceField(fieldNumber);
	}
	return;
	case 2:
	{
		this.timeout.OpenAccessEnhancedReplaceField(fieldNumber);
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
	// Uses the same slot layout as OpenAccessEnhancedReplaceField: slot 0 hands the whole value to
	// the manager, and slots 1 and 2 let the embedded value provide its own parts.
	int fieldX = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
	switch (fieldX)
	{
	case 0:
	{
		this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.timeout);
	}
	return;
	case 1:
	{
		this.timeout.OpenAccessEnhancedProvideField(fieldNumber);
	}
	return;
	case 2:
	{
		this.timeout.OpenAccessEnhancedProvideField(fieldNumber);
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
	return new BswModeSwitchAckRequest();
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount;

[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
static BswModeSwitchAckRequest()
{
	{
		// Three slots, matching the three cases in the replace and provide switches and the 3 in
		// OpenAccessEnhancedGetManagedFieldCount.
		OpenAccessEnhancedSlotCount = 3;
		// The base class's managed count is read first, so this class's slots start right after
		// it.
		OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
		// The field is found by its private name through reflection, so renaming timeout without
		// this string makes GetField return null.
		fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeSwitchAckRequest).GetField("timeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, null);
		System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
		System.Type proxyType = null;
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswModeSwitchAckRequest), proxyType, fields, baseType, OpenAccessEnhancedCreateInstance);
	}
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
	// Subclasses use this total as their inherited count, so it must stay equal to the slot count
	// set in the static constructor plus the base count.
	return 3 + OpenAccessEnhancedInheritedFieldCount;
}
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	// Base state is replaced first; the embedded value is then given its field base again and the
	// manager this object now holds.
	base.OpenAccessEnhancedReplaceStateManager(stateManager);
	torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeSwitchAckRequest self = this;
	self.timeout.OpenAccessEnhancedInitEmbedded(OpenAccessEnhancedInheritedFieldCount + 1);
	self.timeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
}
#endregion
#region OpenAccess enhanced fields propagation
[global:: System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceFlags()
{
	base.OpenAccessEnhancedReplaceFlags();
	// Copies the owner's current flags into the embedded value so both report the same state.
	this.timeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
}
#endregion
}
}
