/*
 * Writes a BswModuleDependency to XML and sends reads and writes of its five persistent fields
 * through a state manager when one is attached. WriteToXml calls the base writer first, then gets
 * each of this type's values through the static field accessors, so a value that is not yet loaded
 * is fetched before it is written. Each field owns a fixed slot, its offset plus the inherited
 * field count. The accessors, ReplaceField, ProvideField and the static registration array must
 * all agree on those offsets. The static constructor fixes the inherited count and registers the
 * fields before any accessor can compute a slot number.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityLayer;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityLayer.Commands;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Metadata;
using torneTec.SystemDesk.Entities.EntityFoundation.ProjectImpl;
using System.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    public partial class BswModuleDependency : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IBswModuleDependency, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, IComparable<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {



        /// <summary>
        /// Writes only child elements; the caller opens and closes the enclosing element, just as
        /// this method does around each nested object it writes. Elements come out in a fixed
        /// order: inherited content, target module id, required entries, expected callbacks,
        /// service items, variation point.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content goes first, so the inherited elements come before this type's elements
            // in the output.
            base.WriteToXml(writer);
            // A null id writes no element at all, not an empty one.
            if (OpenAccessEnhancedGettargetModuleId(this).HasValue)
            {
            // Formatting with the invariant culture makes the written text independent of the
            // current thread culture.
            writer.WriteElementString("TARGET-MODULE-ID", OpenAccessEnhancedGettargetModuleId(this).Value.ToString((IFormatProvider)System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // An empty list writes nothing, not even the wrapper element. Required entries are
            // written before expected callbacks, although their storage slots are in the opposite
            // order (1 and 0).
            if (this.RequiredEntrys.Count > 0)
            {
                writer.WriteStartElement("REQUIRED-ENTRYS");
                // Each entry gets its own wrapper element, and the entry itself writes only its
                // inner content.
                foreach (BswModuleEntryRefConditional element in RequiredEntrys)
                {
                    writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Same pattern as the required entries: a wrapper only for a non-empty list, and one
            // wrapped element per entry.
            if (this.ExpectedCallbacks.Count > 0)
            {
                writer.WriteStartElement("EXPECTED-CALLBACKS");
                foreach (BswModuleEntryRefConditional element in ExpectedCallbacks)
                {
                    writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Service items can be of different types, so the element name for each item comes
            // from its runtime type, not from the list's declared type.
            if (this.ServiceItems.Count > 0)
            {
                writer.WriteStartElement("SERVICE-ITEMS");
                foreach (torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds element in ServiceItems)
                {
                    // The tests run top to bottom and the first match picks the name. If one of
                    // these types derived from another listed later, the earlier test would win. A
                    // new service-needs subtype needs its own branch here to get its own element
                    // name.
                    if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.BswMgrNeeds) writer.WriteStartElement("BSW-MGR-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ComMgrUserNeeds) writer.WriteStartElement("COM-MGR-USER-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.CryptoServiceNeeds) writer.WriteStartElement("CRYPTO-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCommunicationManagerNeeds) writer.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds) writer.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventNeeds) writer.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds) writer.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds) writer.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticValueNeeds) writer.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DltUserNeeds) writer.WriteStartElement("DLT-USER-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds) writer.WriteStartElement("ECU-STATE-MGR-USER-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds) writer.WriteStartElement("FUNCTION-INHIBITION-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds) writer.WriteStartElement("NV-BLOCK-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdControlServiceNeeds) writer.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds) writer.WriteStartElement("OBD-INFO-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds) writer.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds) writer.WriteStartElement("OBD-PID-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds) writer.WriteStartElement("OBD-RATIO-SERVICE-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.SupervisedEntityNeeds) writer.WriteStartElement("SUPERVISED-ENTITY-NEEDS");
                    else if (element is torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds) writer.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS");
                    // The item writes its own content, then the element opened by the chosen
                    // branch is closed.
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The accessor is called twice, once to test and once to write. While the slot reports
            // as not loaded, each call goes to the state manager.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }



        /// <summary>
        /// Reads the expected callbacks list from slot 0. If a state manager is attached and
        /// reports the slot as not loaded, the value comes from the state manager, which is also
        /// given the current field value. Otherwise the private field is returned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleEntryRefConditional> OpenAccessEnhancedGetexpectedCallbacks(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // Without a state manager, the private field is the only source of the value.
            if (sm != null)
            {
                // The char literal converts to int, so the slot is 0 plus the inherited count.
                // With an inherited count of 12, this is slot 12.
                int managedFieldNo = ('\x0000' + OpenAccessEnhancedInheritedFieldCount);
                // Only an unloaded slot goes to the state manager; once it is loaded, the field
                // itself is returned.
                if (!sm.IsLoaded(owner, managedFieldNo))
                    return ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)(sm.GetObjectField(owner, managedFieldNo, owner.expectedCallbacks)));
            }
            return owner.expectedCallbacks;
        }

        /// <summary>
        /// Writes slot 0. With a state manager, both the old and the new value are handed to it and
        /// it performs the update; without one, the field is assigned directly. Assigning the
        /// private field elsewhere skips the state manager call made here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexpectedCallbacks(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner, global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The slot expression must stay identical to the getter's, or reads and writes would
            // address different slots.
            if (sm != null)
                sm.SetObjectField(owner, ('\x0000' + OpenAccessEnhancedInheritedFieldCount), owner.expectedCallbacks, value);
            else
                owner.expectedCallbacks = value;
        }

        /// <summary>
        /// Same read pattern as the expected callbacks accessor, for slot 1, which holds the
        /// required entries.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleEntryRefConditional> OpenAccessEnhancedGetrequiredEntrys(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int managedFieldNo = ('\x0001' + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, managedFieldNo))
                    return ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)(sm.GetObjectField(owner, managedFieldNo, owner.requiredEntrys)));
            }
            return owner.requiredEntrys;
        }

        /// <summary>
        /// Slot 1 counterpart of the expected callbacks setter. Its offset must equal the one used
        /// by the getter, by ReplaceField, by ProvideField and by registry entry 1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrequiredEntrys(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner, global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, ('\x0001' + OpenAccessEnhancedInheritedFieldCount), owner.requiredEntrys, value);
            else
                owner.requiredEntrys = value;
        }

        /// <summary>
        /// Reads slot 2, the service item list, with the same loaded check and the same fallback to
        /// the private field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds> OpenAccessEnhancedGetserviceItems(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int managedFieldNo = ('\x0002' + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, managedFieldNo))
                    return ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds>)(sm.GetObjectField(owner, managedFieldNo, owner.serviceItems)));
            }
            return owner.serviceItems;
        }

        /// <summary>
        /// Writes slot 2, handing old and new value to the state manager when one is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetserviceItems(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner, global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, ('\x0002' + OpenAccessEnhancedInheritedFieldCount), owner.serviceItems, value);
            else
                owner.serviceItems = value;
        }



        /// <summary>
        /// Reads the optional target module id from slot 3. Unlike the object-valued getters, it
        /// asks the state manager only when the flags value is greater than zero. With any other
        /// flags value, the private field is returned even if a state manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<uint> OpenAccessEnhancedGettargetModuleId(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int managedFieldNo = ('\x0003' + OpenAccessEnhancedInheritedFieldCount);
                    // The nullable variant of the state manager read matches the field's nullable
                    // unsigned type.
                    if (!sm.IsLoaded(owner, managedFieldNo))
                        return sm.GetNullableField<uint>(owner, managedFieldNo, owner.targetModuleId);
                }
            }
            // Reached when flags are not positive, when there is no state manager, or when the
            // slot is already loaded.
            return owner.targetModuleId;
        }

        /// <summary>
        /// Writes slot 3. The state manager is used only when flags are non-zero and a manager is
        /// attached; in every other case the private field is assigned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetModuleId(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner, System.Nullable<uint> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField(owner, ('\x0003' + OpenAccessEnhancedInheritedFieldCount), owner.targetModuleId, value);
                    // The return stops the direct assignment below from also running once the
                    // state manager has taken the value.
                    return;
                }
            }
            owner.targetModuleId = value;
        }



        /// <summary>
        /// Reads slot 4, the variation point. It may be null, and WriteToXml relies on that null to
        /// skip the element.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int managedFieldNo = ('\x0004' + OpenAccessEnhancedInheritedFieldCount);
                if (!sm.IsLoaded(owner, managedFieldNo))
                    return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(sm.GetObjectField(owner, managedFieldNo, owner.variationPoint)));
            }
            return owner.variationPoint;
        }

        /// <summary>
        /// Writes slot 4 through the state manager when present, otherwise into the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, ('\x0004' + OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
            else
                owner.variationPoint = value;
        }



        /// <summary>
        /// Takes an absolute field number. For relative slots 0 to 4, this class fetches the
        /// replacement value from the state manager and stores it in the matching private field.
        /// Any other number goes to the base, so inherited fields are replaced there.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute number into this class's slot.
            // With an inherited count of 12, field 15 becomes slot 3, the target module id. A
            // number below the inherited count gives a negative slot and falls to the default
            // case.
            switch((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case (0):
                    this.expectedCallbacks = ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (1):
                    this.requiredEntrys = ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case (2):
                    this.serviceItems = ((global::System.Collections.Generic.IList<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                // The nullable variant pairs with the nullable getter and setter for the same
                // slot.
                case (3):
                    this.targetModuleId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.UInt32>(this, fieldNumber);
                    break;
                case (4):
                    this.variationPoint = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                // Numbers past slot 4 also land here, so the base sees every number this class
                // does not own.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Counterpart of ReplaceField: it hands the current value of the requested field to the
        /// state manager. It uses the same slot mapping and the same fallback to the base for
        /// inherited fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case (0):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.expectedCallbacks);
                    break;
                case (1):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.requiredEntrys);
                    break;
                case (2):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.serviceItems);
                    break;
                // Passes the nullable id as it stands, so a null is handed over unchanged.
                case (3):
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.UInt32>(this, fieldNumber, this.targetModuleId);
                    break;
                case (4):
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory handed to the registry by the static constructor; it returns a new instance from
        /// the parameterless constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new BswModuleDependency();
        }

        /// <summary>
        /// Runs once, before the type is first used, and sets the two counts that every slot
        /// computation depends on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static BswModuleDependency()
        {
            // Five slots, matching the five registry entries and the five cases in ReplaceField
            // and ProvideField.
            OpenAccessEnhancedSlotCount = 5;
            // This class's slots start right after the base class's managed fields, so a change in
            // Identifiable's count shifts every slot number here without any edit to this file.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();

            // The array index equals the relative slot number, so entry order must match the
            // offsets used by the accessors.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // Fields are found by their private names through reflection. Renaming a field without
            // updating the string makes GetField return null.
            registryFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency).GetField("expectedCallbacks", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), (false), (false), (false), "ExpectedCallbacks");
            registryFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency).GetField("requiredEntrys", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), (false), (false), (false), "RequiredEntrys");
            registryFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency).GetField("serviceItems", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), (false), (false), (false), "ServiceItems");
            // Among the five entries, only this one has its second flag set to true; it is the one
            // nullable value field.
            registryFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency).GetField("targetModuleId", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), (false), (true), (false), "TargetModuleId");
            registryFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency).GetField("variationPoint", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))), (false), (false), (false), "VariationPoint");

            // The base type is recorded while the super type argument is passed as null.
            Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable);
            Type superType = null;
            // Registers this type with its field table, base type and the factory method above.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency), superType, registryFields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns the total number of managed fields up to and including this class. With an
        /// inherited count of 12, it returns 17, and fields 12 to 16 belong here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an instance, attaches the given state manager and then refreshes its flags, in
        /// that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency target = new BswModuleDependency();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        /// <summary>
        /// Same steps as the overload above, for callers that have no object id to pass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency target = new BswModuleDependency();
            target.OpenAccessEnhancedReplaceStateManager(stateManager);
            target.OpenAccessEnhancedReplaceFlags();
            return target;
        }

        /// <summary>
        /// Adds no handling of this class's five fields to the base clone; the result is only cast
        /// to this type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency result = ((torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces.BswModuleDependency)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
