using System;
using System.ComponentModel;
using System.Xml;
using System.Reflection;
using System.Linq.Expressions;

using torneTec.SystemDesk;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.Core;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.FetchOptimization;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.EventHandlerTools;
using torneTec.SystemDesk.Entities.EntityFoundation.ExtendedXCP;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.AdaptiveApplication;
using torneTec.SystemDesk.Entities.AUTOSAR403.ASWC;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsBsw;
using torneTec.SystemDesk.Entities.AUTOSAR403.Authentications;
using torneTec.SystemDesk.Entities.AUTOSAR403.Categories;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.Communication;
using torneTec.SystemDesk.Entities.AUTOSAR403.Compliancies;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataConstraints;
using torneTec.SystemDesk.Entities.AUTOSAR403.DesignTimeData;
using torneTec.SystemDesk.Entities.AUTOSAR403.Diagnostic;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUConfigParameterValuesMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUConfigurationParameters;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUResourceTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.Features;
using torneTec.SystemDesk.Entities.AUTOSAR403.FlatMap;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractInfrastructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructureImplementation;
using torneTec.SystemDesk.Entities.AUTOSAR403.IModeMachines;
using torneTec.SystemDesk.Entities.AUTOSAR403.Interfaces;
using torneTec.SystemDesk.Entities.AUTOSAR403.ModeSWCContract;
using torneTec.SystemDesk.Entities.AUTOSAR403.ModeUsageArbitration;
using torneTec.SystemDesk.Entities.AUTOSAR403.NVDataIf;
using torneTec.SystemDesk.Entities.AUTOSAR403.ParamIf;
using torneTec.SystemDesk.Entities.AUTOSAR403.PortInterfaceCompositions;
using torneTec.SystemDesk.Entities.AUTOSAR403.Publishing;
using torneTec.SystemDesk.Entities.AUTOSAR403.RptIf;
using torneTec.SystemDesk.Entities.AUTOSAR403.SenderRec;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemConfiguration;
using torneTec.SystemDesk.Entities.AUTOSAR403.SystemConfigurationParameters;
using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentModelingConstructs;
using torneTec.SystemDesk.Entities.AUTOSAR403.SwcInternalBehaviors;
using torneTec.SystemDesk.Entities.AUTOSAR403.SwcNonATPs;
using torneTec.SystemDesk.Entities.AUTOSAR403.SwIf;
using torneTec.SystemDesk.Entities.AUTOSAR403.System;
using torneTec.SystemDesk.Entities.AUTOSAR403.TimingExtensions;
using torneTec.SystemDesk.Entities.AUTOSAR403.TimingModel;
using torneTec.SystemDesk.Entities.AUTOSAR403.ValueSpecifications;
using torneTec.SystemDesk.Entities.AUTOSAR403.VehicleFeatures;
using torneTec.SystemDesk.Entities.AUTOSAR403.VehicleSignalInterfaces;
using torneTec.SystemDesk.Entities.AUTOSAR403.VfbTiming;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate {
    /// <summary>
    /// This meta-class represents the ability to define an optional index for a parameter or reference in the
    /// ECU configuration description.
    /// 
    /// Tags: atp.Status=candidate atp.Variability=configTime
    /// </summary>
    [ContextID(101, 1000, 179)]
    [Persistent]
    public abstract class EcucIndexableValue : ARObject, IEcucIndexableValue {
        private uint? index;
        private IPrimitiveDescriptor<uint?> indexDescriptor;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Constructor of class EcucIndexableValue required by OpenAccess.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucIndexableValue() : base() {
        }

        /// <summary>
        /// Constructor of class EcucIndexableValue.
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        public EcucIndexableValue(BaseElement owner) : base(owner) {
        }

        /// <summary>
        /// Constructor of class EcucIndexableValue. Called during copy and clone.
        /// </summary>
        /// <param name="source">The element that is copied.</param>
        /// <param name="newOwner">The object owning the new copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected EcucIndexableValue(EcucIndexableValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
        }

        // Properties

        /// <summary>
        /// Gets the descriptor for attribute index.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> Index {
            get {
                // The descriptor is built lazily on first use and then reused; its getter and
                // setter delegate to the static accessors so all reads and writes pass through the
                // ORM state handling.
                if (indexDescriptor == null) {
                    PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
                    PrimitiveDescriptor<uint?> result = new PrimitiveDescriptor<uint?>("Index", this,
                        (BaseElement owner) => {
                            return OpenAccessEnhancedGetindex((EcucIndexableValue)owner);
                        },
                        (BaseElement owner, uint? value) => {
                            OpenAccessEnhancedSetindex((EcucIndexableValue)owner, value);
                        }, checks, true, false);
                    indexDescriptor = result;
                }
                return indexDescriptor;
            }
        }

        // Methods
        /// <summary>
        /// Read the element as XML node. The reader is located at the start
        /// tag of the XML element, particularly the namespace and attributes
        /// are valid.
        /// </summary>
        /// <param name="reader">The stream reader.</param>
        /// <param name="header">The XML header.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            base.ReadFromXml(reader, header);
            // The index is cleared first so that an INDEX element missing from the input leaves no
            // value from an earlier state on the object.
            Index.Set(null);
            if (reader.IsStartElement("INDEX", reader.NamespaceURI) == true) {
                // An empty INDEX element without attributes carries no number and is skipped,
                // leaving the index null rather than failing on parsing.
                if (!reader.IsEmptyElement || reader.HasAttributes) {
                    uint valueIndex = XmlReaderHelper.ReadCustomUInt(reader);
                    Index.Set(valueIndex);
                } else {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }

        /// <summary>
        /// Write the element as XML node.
        /// The writer is located after the EndElement of the parent object so attributes
        /// may not be written.
        /// </summary>
        /// <param name="writer">The stream writer.</param>
        public override void WriteToXml(XmlWriter writer) {
            // Base content is written first so INDEX follows the inherited elements, matching the
            // order ReadFromXml consumes them.
            base.WriteToXml(writer);
            uint? indexValue = OpenAccessEnhancedGetindex(this);
            if (indexValue.HasValue) {
                // Invariant formatting keeps the written number independent of the current
                // culture, so files read back the same everywhere. A null index writes no INDEX
                // element at all.
                writer.WriteElementString("INDEX", indexValue.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }

        /// <summary>
        /// Reads the value of the index
        /// </summary>
        /// <param name="owner">Instance that hold the property value</param>
        /// <returns>The property value is returned</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetindex(EcucIndexableValue owner)  {
            if (owner.OpenAccessEnhancedFlags > 0) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // The field number is this class's zero-based slot offset plus the count of
                    // fields managed by ARObject and its bases, so subclasses that number their
                    // own fields after it stay consistent. With three inherited fields, index is
                    // field 3.
                    int fieldNo = 2 - 2 + OpenAccessEnhancedInheritedFieldCount;
                    // When the state manager reports the field as not loaded, the value is fetched
                    // through it, with the in-memory value passed as the fallback; otherwise the
                    // plain field already holds the current value.
                    if (!stateManager.IsLoaded(owner, fieldNo))  {
                        return stateManager.GetNullableField<UInt32>(owner, fieldNo, owner.index);
                    }
                }
            }
            // Reached for transient instances, instances with no state manager, or a field that is
            // already loaded.
            return owner.index;
        }

        /// <summary>
        /// Setthe value of the index using the specified value.  This method sets
        /// the value to the value passed.
        /// </summary>
        /// <param name="owner">Instance where to set the property value</param>
        /// <param name="value">Value that need to be set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetindex(EcucIndexableValue owner, uint? value)  {
            if (owner.OpenAccessEnhancedFlags != 0) {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null) {
                    // With a state manager attached the write goes through it, so the change is
                    // tracked for persistence and the plain field is not assigned directly here.
                    stateManager.SetNullableField<UInt32>(owner, 2 - 2 + OpenAccessEnhancedInheritedFieldCount, owner.index, value);
                    return;
                }
            }
            // Without flags or a state manager the object is not under ORM control and the field
            // is written directly.
            owner.index = value;
        }

        /// <summary>
        /// Change the value of the field for this instance of the class.
        /// </summary>
        /// <param name="fieldNumber">Number of the field whose value has changed.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Field numbers arrive as absolute values across the whole hierarchy; subtracting the
            // inherited count maps this class's only field to 0 and sends every other number to
            // the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                this.index = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                return;
            default:
                break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// Provide the value of the field for this instance of the class.
        /// </summary>
        /// <param name="fieldNumber">The OpenAccess field number of the field that needs to be set.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Same mapping as in ReplaceField: only offset 0 belongs to this class, anything else
            // is handed to ARObject so inherited fields are still provided.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
            case 0:
                OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, index);
                return;
            default:
                break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// This is the entry point for the automatically (bytecode) enhanced classes and should not 
        /// be used directly.  
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucIndexableValue() {
            OpenAccessEnhancedSlotCount = 1;
            // This must run before any field number is computed, because every access to index
            // adds this count. Subclasses in turn call OpenAccessEnhancedGetManagedFieldCount on
            // this class to place their own fields after it.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] metadataFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[1];
            // The name "index" must match the private field exactly, since it is looked up by
            // reflection; renaming the field without this string would fail registration.
            metadataFieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucIndexableValue).GetField("index", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "Index");
            Type baseModelType = typeof(ARObject);
            Type enhancedType = null; 
            PersistentClassesRegistry.RegisterType(typeof(EcucIndexableValue), enhancedType, metadataFieldInfos, baseModelType, null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // One field is declared here, so the total is the inherited count plus one; changing
            // the number of persistent fields requires changing this value, the slot count and the
            // registry array together.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// This method should not be used, it is here for ORM purpose only.
        /// </summary>
        /// <param name="stateManager">The OpenAccess state manager that is responsible for this instance.</param>
        /// <param name="id">The data store identity for the instance.</param>
        /// <returns>A new instance of this class that has it's state manager assigned.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) {
            // The class is abstract, so no instance of it can be created here; concrete subclasses
            // supply their own instances.
            return null;
        }

        /// <summary>
        /// This method should not be used, it is here for ORM purpose only.
        /// </summary>
        /// <param name="stateManager">The OpenAccess state manager that will be assigned to the instance.</param>
        /// <returns>A new instance of this class with the given state manager assigned.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
            return null;
        }

        /// <summary>
        /// Creates a shallow copy of the current instance of this type.
        /// </summary>
        /// <returns>The shallow copy.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Object OpenAccessEnhancedMemberwiseClone() {
            // No field-specific handling is needed after the base clone, since the nullable index
            // is a value type copied by the memberwise clone.
            EcucIndexableValue obj = (EcucIndexableValue)base.OpenAccessEnhancedMemberwiseClone();
            return obj;
        }
    }
}
