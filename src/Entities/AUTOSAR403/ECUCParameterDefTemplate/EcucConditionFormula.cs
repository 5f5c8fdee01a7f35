/*
 * Defines a persistent condition formula for ECU configuration that holds two lists of query
 * references and one ordered list of mixed-content entries, all stored in fields managed by the
 * Telerik OpenAccess runtime. The static constructor registers the three fields as slots numbered
 * after those inherited from FormulaExpression. Static per-field getters and setters go through
 * the attached state manager when there is one and touch the raw field otherwise. The public
 * descriptor properties are built lazily on top of those getters, and both reference descriptors
 * are given a link to MixedContent. ReadFromXml refills all three from XML, while WriteToXml
 * writes the mixed-content list in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml;
using torneTec.Runtime.InterSystem;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralStructure;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultilanguageReferenceTemplate;
using torneTec.SystemDesk.Entities.EntityFoundation.BaseClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityModel;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityProviders;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.SPI.objectscope;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    [Persistent]
    [ContextID(101, 1000, TypeKind.ModeDependent)]
    public class EcucConditionFormula : FormulaExpression, IEcucConditionFormula, IFormulaExpression, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, PersistenceCapable
    {
        /// <summary>
        /// Parameterless constructor used by the persistence factory and by both
        /// OpenAccessEnhancedNewInstance overloads; it leaves the owner unset.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucConditionFormula()
        {
        }

        /// <summary>
        /// Creates a formula attached to the given owner element; the three lists start as the
        /// empty lists from their field initializers.
        /// </summary>
        public EcucConditionFormula(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy; its body is empty, so any copying
        /// is done by the FormulaExpression copy constructor.
        /// </summary>
        protected EcucConditionFormula(EcucConditionFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base((FormulaExpression)source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Descriptor caches, each built on first access of its property and then reused for the
        /// lifetime of the instance.
        /// </summary>
        private IMixedStringContentDescriptor mixedContentDescriptor;
        private IORListDescriptor<IEcucQuery> ecucQueryRefDesriptor;
        private IORListDescriptor<IEcucQuery> ecucQueryStringRefDesriptor;

        [UncheckedGetter]
        public IMixedStringContentDescriptor MixedContent
        {
            get
            {
                // The lambda reads the list through OpenAccessEnhancedGetmixedContent rather than
                // the raw field, so a persisted instance loads it from the state manager before
                // the descriptor uses it.
                return mixedContentDescriptor ?? (mixedContentDescriptor = new MixedStringContentDescriptor("MixedContent", this, owner => OpenAccessEnhancedGetmixedContent((EcucConditionFormula)owner), true));
            }
        }

        [UncheckedGetter]
        public IORListDescriptor<IEcucQuery> EcucQueryRef
        {
            get
            {
                // The final lambda hands this descriptor the MixedContent descriptor of the same
                // owner, tying query references to the mixed-content list; EcucQueryStringRef is
                // wired up the same way.
                return ecucQueryRefDesriptor ?? (ecucQueryRefDesriptor = new ORListDescriptor<IEcucQuery>("EcucQueryRef", this, owner => OpenAccessEnhancedGetecucQueryRef((EcucConditionFormula)owner), new ORListDescriptor<IEcucQuery>.Checks(), true, owner => ((EcucConditionFormula)owner).MixedContent, 0, 255));
            }
        }

        [UncheckedGetter]
        public IORListDescriptor<IEcucQuery> EcucQueryStringRef
        {
            get
            {
                return ecucQueryStringRefDesriptor ?? (ecucQueryStringRefDesriptor = new ORListDescriptor<IEcucQuery>("EcucQueryStringRef", this, owner => OpenAccessEnhancedGetecucQueryStringRef((EcucConditionFormula)owner), new ORListDescriptor<IEcucQuery>.Checks(), true, owner => ((EcucConditionFormula)owner).MixedContent, 0, 255));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucConditionFormula()
        {
            // Must equal the number of entries registered below, the switch cases in
            // ReplaceField/ProvideField and the 3 in OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 3;
            // Local slots are offset by the base's managed field count, e.g. with 5 inherited
            // fields ecucQueryRef becomes field 5, ecucQueryStringRef 6 and mixedContent 7.
            OpenAccessEnhancedInheritedFieldCount = FormulaExpression.OpenAccessEnhancedGetManagedFieldCount();
            int offset = 0;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The strings passed to GetField must match the private field names exactly, since
            // reflection returns null for an unknown name; the slot index must match the offsets
            // used by the accessors.
            fields[offset + 0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionFormula).GetField("ecucQueryRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EcucQueryRef");
            fields[offset + 1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionFormula).GetField("ecucQueryStringRef", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EcucQueryStringRef");
            fields[offset + 2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionFormula).GetField("mixedContent", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "MixedContent");
            Type inBaseType = typeof(FormulaExpression);
            Type inSkippedMemebersContainer = null;

            // Registers the field layout, the base type and a factory so the runtime can create
            // empty instances when it materializes stored objects.
            PersistentClassesRegistry.RegisterType(typeof(EcucConditionFormula), inSkippedMemebersContainer, fields, inBaseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucConditionFormula();
        }

        /// <summary>
        /// Field initializers ensure an instance with no state manager starts with empty, non-null
        /// lists.
        /// </summary>
        private IList<MixedContentElement> mixedContent = new List<MixedContentElement>();

        private IList<ObjectReference> ecucQueryRef = new List<ObjectReference>();

        private IList<ObjectReference> ecucQueryStringRef = new List<ObjectReference>();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetecucQueryRef(EcucConditionFormula owner)
        {
            // With a state manager attached and the field not yet loaded, the manager supplies the
            // value (given the current one); in every other case the raw field is returned.
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!osm.IsLoaded(owner, fieldNumber))
                {
                    return (IList<ObjectReference>)osm.GetObjectField(owner, fieldNumber, owner.ecucQueryRef);
                }
            }
            return owner.ecucQueryRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucQueryRef(EcucConditionFormula owner, IList<ObjectReference> value)
        {
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // Routing the write through the state manager passes both old and new values so it
                // can track the change; without a manager the field is simply assigned.
                osm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.ecucQueryRef, value);
            }
            else
            {
                owner.ecucQueryRef = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetecucQueryStringRef(EcucConditionFormula owner)
        {
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!osm.IsLoaded(owner, fieldNumber))
                {
                    return (IList<ObjectReference>)osm.GetObjectField(owner, fieldNumber, owner.ecucQueryStringRef);
                }
            }
            return owner.ecucQueryStringRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucQueryStringRef(EcucConditionFormula owner, IList<ObjectReference> value)
        {
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                osm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.ecucQueryStringRef, value);
            }
            else
            {
                owner.ecucQueryStringRef = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<MixedContentElement> OpenAccessEnhancedGetmixedContent(EcucConditionFormula owner)
        {
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                // Slot 2 matches the mixedContent entry registered in the static constructor.
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!osm.IsLoaded(owner, fieldNumber))
                {
                    return (IList<MixedContentElement>)osm.GetObjectField(owner, fieldNumber, owner.mixedContent);
                }
            }
            return owner.mixedContent;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmixedContent(EcucConditionFormula owner, IList<MixedContentElement> value)
        {
            StateManager osm = owner.OpenAccessEnhancedStateManager;
            if (osm != null)
            {
                osm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.mixedContent, value);
            }
            else
            {
                owner.mixedContent = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the absolute field number to a local slot; with 5 inherited fields, number
            // 6 gives slot 1, while numbers below 5 come out negative and fall to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager supplies the value that overwrites the field, for example
                    // when loading from the store.
                    ecucQueryRef = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    ecucQueryStringRef = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    mixedContent = (IList<MixedContentElement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the current field value to the state manager, the opposite direction
                    // to ReplaceField.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)ecucQueryRef);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)ecucQueryStringRef);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)mixedContent);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total number of managed fields including inherited ones; a subclass would use it as
            // its own inherited offset.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Builds an empty instance through the ORM constructor, then attaches the given state
            // manager and resets its flags before returning it.
            EcucConditionFormula obj = new EcucConditionFormula();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            EcucConditionFormula obj = new EcucConditionFormula();
            obj.OpenAccessEnhancedReplaceStateManager(stateManager);
            obj.OpenAccessEnhancedReplaceFlags();
            return obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // No extra work after the base clone, since this class has no members that need
            // separate cloning.
            EcucConditionFormula newInstance = (EcucConditionFormula)base.OpenAccessEnhancedMemberwiseClone();
            return newInstance;
        }

        /// <summary>
        /// Both counts are assigned once in the static constructor and read by every accessor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        private static readonly int OpenAccessEnhancedSlotCount;

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucConditionFormula(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base reads its own content first; the reader is expected to be left on the first
            // node belonging to this class.
            base.ReadFromXml(reader, header);
            ((IListDescriptor<IEcucQuery>)EcucQueryRef).Clear();
            ((IListDescriptor<IEcucQuery>)EcucQueryStringRef).Clear();
            MixedContent.ClearStringContent();
            // Consumes a run of text, CDATA and element nodes; reading stops at any other node
            // type, such as an end tag.
            while (reader.NodeType == XmlNodeType.Element || reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
            {
                if (reader.NodeType == XmlNodeType.Text || reader.NodeType == XmlNodeType.CDATA)
                {
                    // Text and CDATA are added to MixedContent as strings; the switch below then
                    // looks at whatever node the reader is on after ReadString.
                    MixedContent.AddStringContent(reader.ReadString());
                }
                switch (reader.LocalName)
                {
                    case "ECUC-QUERY-REF":
                        {
                            string first;
                            string second;
                            // Reads the reference element, returning its value and two further
                            // strings that are passed unchanged to Add.
                            string value = XmlReaderHelper.ReadObjectReferenceContent(reader, out first, out second);
                            EcucQueryRef.Add(value, first, second);
                            break;
                        }
                    case "ECUC-QUERY-STRING-REF":
                        {
                            string first;
                            string second;
                            string value = XmlReaderHelper.ReadObjectReferenceContent(reader, out first, out second);
                            EcucQueryStringRef.Add(value, first, second);
                            break;
                        }
                    default:
                        // Any other element name ends the method without consuming that node,
                        // leaving it for the caller.
                        return;
                }
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // A null mixed-content list, which is possible through the setter, means nothing
            // beyond the base output is written.
            if (OpenAccessEnhancedGetmixedContent(this) == null)
            {
                return;
            }
            // Output comes only from the mixed-content list, in stored order; the two reference
            // lists are not walked here directly.
            foreach (MixedContentElement mixedContentElement in OpenAccessEnhancedGetmixedContent(this))
            {
                // Entries whose ArAttribute is "MixedContent" are written bare, while all others
                // are wrapped in an element named by XmlElementName; the same test guards the end
                // tag so start and end tags stay balanced.
                if (mixedContentElement.ArAttribute != "MixedContent")
                {
                    writer.WriteStartElement(mixedContentElement.XmlElementName());
                }
                XmlReaderHelper.WriteMixedContent(mixedContentElement, writer);
                if (mixedContentElement.ArAttribute != "MixedContent")
                {
                    writer.WriteEndElement();
                }
            }
        }
    }
}
