/*
 * Models a BSW timing event whose only own data is an optional period. The period is stored as an
 * ORDouble in a field that Telerik OpenAccess persists as an embedded object. Code reaches the
 * value through the Period descriptor, whose getter and setter lambdas call the static
 * OpenAccessEnhancedGetperiod and OpenAccessEnhancedSetperiod accessors; these route through the
 * state manager when the instance is managed and use the field directly otherwise. XML reading and
 * writing go through the same descriptor and accessor, after the base BswEvent data. The static
 * constructor must run before any field number is used, because it fixes the offset at which this
 * class's three managed field slots follow those of BswEvent.
 */
using System;
using System.Globalization;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.DataBinding;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// Persistent subclass of BswEvent; of its instance fields only period is registered with the
    /// ORM, while periodDescriptor is an in-memory cache.
    /// </summary>
    [ContextID(101,1000,120)]
    [Persistent]
    public class BswTimingEvent : BswEvent, IBswTimingEvent
    {
        /// <summary>
        /// Embedded ORM value holding the period; it occupies managed field number
        /// OpenAccessEnhancedInheritedFieldCount, and its two inner fields take the next two
        /// numbers.
        /// </summary>
        private ORDouble period;
        
        /// <summary>
        /// Created on first access to Period and reused afterwards; it is not registered with the
        /// ORM, so it is never persisted.
        /// </summary>
        private IPrimitiveDescriptor<double?> periodDescriptor;
        
/// <summary>Do not use, needed for ORM!</summary>
        [Obsolete("Only ORM purposes")]
        protected BswTimingEvent(){}
        
        /// <summary>Creates a new instance of type 'BswTimingEvent' without user-defined identifier.</summary>
        public BswTimingEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {}
        
        /// <summary>
        /// Base string passed to ElementNameHelper.CreateNewDefaultName by the owner-only
        /// constructor when a name has to be generated.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswTimingEvent";
            }
        }
        
        /// <summary>Creates a new instance of type 'BswTimingEvent'.</summary>
        public BswTimingEvent(string name, BaseElement owner) : base(name, owner)
        {
        }
        
        /// <summary>This constructor can be used to create a deep copy.</summary>
        /// <param name="source">The source object to be copied.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol"></param>
        protected BswTimingEvent(BswTimingEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            // Reads through the accessor rather than source.period, so a value not yet loaded is
            // fetched from the state manager first; it arrives with state manager cleared and
            // flags zeroed and is stored without binding this instance's state manager.
            this.period = OpenAccessEnhancedGetperiod(source);
        }
        
        /// <summary>Gets the period.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<double?> Period
        {
            get
            {
                // Both lambdas take the owner as a parameter and cast it to BswTimingEvent, so the
                // descriptor reads and writes only through the static ORM accessors and never the
                // field directly.
                if (periodDescriptor == null)
                {
                    // No checks are added, so any double? value, including null, is accepted.
                    var checks = new PrimitiveDescriptor<double?>.Checks();
                    
                    
                    // Changed and changing events are enabled, so every Set call raises them,
                    // including the ones made from ReadFromXml.
                    var newPeriodDescriptor = new PrimitiveDescriptor<double?>("Period", this, owner => (double?)OpenAccessEnhancedGetperiod((BswTimingEvent)owner), (owner, value) => OpenAccessEnhancedSetperiod((BswTimingEvent)owner, (ORDouble)value), checks, enableChangedEvent:true, enableChangingEvent:true);
                    periodDescriptor = newPeriodDescriptor;
                }
                
                return periodDescriptor;
            }
        }
        
        /// <summary>Creates a specialized copy of the specified element.</summary>
        /// <param name="newOwner">The parent object for the new instance.</param>
        /// <param name="copyProtocol">A copy protocol instance informs about and can influence the copy process.</param>
        /// <returns>The copy of the specified element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Dispatches to the protected copy constructor, so a copy keeps this exact type and
            // carries the period across.
            return new torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent(this, newOwner, copyProtocol);
        }
        
        /// <summary>Reads the object data from an XML input stream.</summary>
        /// <param name="reader">The <see cref="XmlReader">XmlReader</see> to use for reading.</param>
        /// <param name="header">The header with read ahead data.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base data is read first; the period is then reset to null so that, when no PERIOD
            // element follows, an instance reused for reading does not keep an earlier value.
            base.ReadFromXml(reader, header);
            
            // Set default values for attributes and sub elements which are not available in xml.
            Period.Set(null);
            
            // Read all subelements
            if (reader.IsStartElement("PERIOD", reader.NamespaceURI))
            {
                // An empty tag without attributes such as <PERIOD/> is skipped and leaves the
                // period null; a tag with content or attributes is passed to ReadCustomDouble and
                // its result stored.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    Period.Set((double?)XmlReaderHelper.ReadCustomDouble(reader));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        /// <summary>Writes the object data to an XML output stream.</summary>
        /// <param name="writer">The <see cref="XmlWriter">XmlWriter</see> to use for writing.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base elements are written before PERIOD, which is the order ReadFromXml reads them
            // in.
            base.WriteToXml(writer);
            
            // Comparing against an ORDouble built from a null double? skips the element when no
            // period is set, so a null period is written as an absent element and reads back as
            // null.
            if (OpenAccessEnhancedGetperiod(this) != (ORDouble)default(double?))
            {
                // Invariant formatting keeps the decimal separator a dot in any culture, e.g.
                // 0.005 is written as 0.005.
                writer.WriteElementString("PERIOD", Period.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            
        }
        
        #region OR Mapping Specific Code
        // This region is used by our OR mapper!
        // It should NOT be changed by hand.
        
        #region Fields
        
        /// <summary>The number of value slots used in OpenAccess-enhanced instances of this class.</summary>
        private static readonly int OpenAccessEnhancedSlotCount = 3;
        
        /// <summary>
        /// Number of managed fields declared by BswEvent and its bases, set in the static
        /// constructor; this class numbers its slots from here, e.g. if BswEvent reports 10, period
        /// is field 10 and its inner fields are 11 and 12.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        #endregion
        
        #region Property accessors
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetperiod(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
            int fieldNumber;
            // Only a managed instance that has a state manager and whose field is not yet loaded
            // goes through GetObjectField; every other case returns the in-memory field.
            if (owner.OpenAccessEnhancedFlags > 0 && (sm = owner.OpenAccessEnhancedStateManager) != null && !sm.IsLoaded(owner, fieldNumber = torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent.OpenAccessEnhancedInheritedFieldCount + 0))
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble __value = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)sm.GetObjectField(owner, fieldNumber, owner.period);
                // State manager and flags are cleared on the value handed back, so the caller does
                // not receive the ORM binding with it.
                __value.OpenAccessEnhancedReplaceStateManager(null);
                __value.OpenAccessEnhancedReplaceStructFlags(0);
                return __value;
            }
            
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble result = owner.period;
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(0);
            return result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetperiod(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble value)
        {
            // For a managed instance with a state manager, the change is handed to SetObjectField
            // and the direct assignment below is skipped.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm;
                if ((sm = owner.OpenAccessEnhancedStateManager) != null)
                {
                    sm.SetObjectField(owner, torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent.OpenAccessEnhancedInheritedFieldCount + 0, owner.period, value);
                    return;
                }
            }
            
            // Unmanaged path: after assignment the embedded value is bound to this instance's
            // state manager and flags and told that its inner fields start one past the period's
            // own number.
            owner.period = value;
            owner.period.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
            owner.period.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
            owner.period.OpenAccessEnhancedInitEmbedded(1 + torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent.OpenAccessEnhancedInheritedFieldCount);
        }
        #endregion
        
        #region OpenAccessEnhanced methods
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are made relative to this class: 0 is period itself, 1 and 2 are the
            // inner fields of its embedded value, and any other number goes to BswEvent.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent __original__ = this;
                    // A null from the state manager leaves the current period untouched; otherwise
                    // the new value is stored and rebound as an embedded object.
                    object value = OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    if (value == null)
                    {
                        return;
                    }
                    
                    // Assign the provider to the slot (must be done only when the value is not null.)
                    __original__.period = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORDouble)value;
                    
                    // This field references an embedded object
                    period.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
                    period.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
                    period.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
                    return;
                
                case 1:
                    // Inner fields are forwarded with the absolute field number unchanged.
                    period.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                case 2:
                    period.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                     // Hands the whole embedded period to the state manager; its inner fields are
                     // provided through cases 1 and 2.
                     OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, period);
                     return;
                case 1:
                    period.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                case 2:
                    period.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Uses the ORM-only parameterless constructor; the static constructor registers this
            // method as the factory.
            return new BswTimingEvent();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswTimingEvent()
        {
            // Must be set before any field numbering is used, since every accessor and switch in
            // this class offsets from it.
            torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent.OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswEvent.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] __fields__ = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // The reflection lookup uses the private field name, so renaming period without
            // updating this string makes GetField return null.
            __fields__[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent).GetField("period", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, null);
            // Registers the type with BswEvent as its persistent base and
            // OpenAccessEnhancedCreateInstance as the way to construct instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent), null, __fields__, typeof(torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswEvent), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Three slots: period plus the two inner fields of its embedded value, e.g. 10
            // inherited fields give 13.
            return 3 + torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswTimingEvent.OpenAccessEnhancedInheritedFieldCount;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The base call runs first because the lines below read OpenAccessEnhancedStateManager
            // rather than the parameter; the embedded offset is also reapplied before the new
            // manager is passed on.
            base.OpenAccessEnhancedReplaceStateManager(stateManager);
            
            
            // Propagate state manager to structs
            // (StateManager is expected to be already replaced.)
            period.OpenAccessEnhancedInitEmbedded(1 + OpenAccessEnhancedInheritedFieldCount);
            period.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            // Base flags are updated first, so the embedded period receives the new
            // OpenAccessEnhancedFlags value.
            base.OpenAccessEnhancedReplaceFlags();
            
            
            // Propagate flags to structs.
            period.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
        }
        #endregion
        #endregion
    }
}
