/*
 * Models a persistent object that holds a list of object references and an affection kind, and
 * reads and writes both as the XML elements AFFECTED-REFS and AFFECTION-KIND. Public access goes
 * through two lazily created descriptors whose getter and setter delegates call the static
 * OpenAccessEnhanced get/set proxies. Those proxies go to the Telerik OpenAccess state manager
 * when one is attached, and to the raw fields otherwise. Each field has a slot number equal to its
 * local index plus the inherited field count. The static constructor fixes that count before any
 * slot is used. ReadFromXml expects the two elements in that order, after the base class's
 * content.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.DescriptorHelper;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    [ContextIDAttribute(101, 1000, 140)]
    [Persistent]
    public class EcucConfigurationClassAffection : ARObject, IEcucConfigurationClassAffection
    {
        /// <summary>
        /// Backing store for slot 0. It starts as an empty list, so an instance without a state
        /// manager always has a list to return and add to.
        /// </summary>
        private IList<ObjectReference> affectedRefs = new List<ObjectReference>();
        private IORListDescriptor<IEcucCommonAttributes> affectedRefsDesriptor;
        /// <summary>
        /// Backing store for slot 1. The state manager reads and writes it as an int, never as the
        /// enum type.
        /// </summary>
        private EcucAffectionEnum affectionKind;
        private IPrimitiveDescriptor<EcucAffectionEnum> affectionKindDescriptor;
        /// <summary>
        /// Set once, in the static constructor, to the number of fields ARObject manages. Adding 0
        /// or 1 to it gives this class's absolute field numbers.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 2 in the static constructor, the number of persistent fields this class adds.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless construction is used by OpenAccessEnhancedCreateInstance and by both
        /// OpenAccessEnhancedNewInstance overloads. It sets no owner.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucConfigurationClassAffection() { }

        public EcucConfigurationClassAffection(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Reached only through CreateElementForCopy. This body itself touches neither field of
        /// this class.
        /// </summary>
        protected EcucConfigurationClassAffection(EcucConfigurationClassAffection source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #region Properties

        /// <summary>
        ///     Object references to all execution contexts explicitly implementing the symbolic name value of a container configured
        ///     against any of the configuration classes listed in aggregation referred by affectedRequirement. The execution contexts
        ///     may be derived implicitly from their instances configured on a lower partitioning level. <p/>
        ///     <br/>Multiplicity: 0..*
        /// </summary>
        [UncheckedGetter()]
        public IORListDescriptor<IEcucCommonAttributes> AffectedRefs
        {
            get
            {
                // The descriptor is built on first access and cached, so every later call returns
                // the same instance.
                if (affectedRefsDesriptor == null)
                {
                    ORListDescriptor<IEcucCommonAttributes>.Checks checks = new ORListDescriptor<IEcucCommonAttributes>.Checks();
                    // Reads go through the static proxy rather than the field, so a list that is
                    // not yet loaded is fetched via the state manager first.
                    var o = new ORListDescriptor<IEcucCommonAttributes>("AffectedRefs", this, (owner) => OpenAccessEnhancedGetaffectedRefs((EcucConfigurationClassAffection)owner), checks, true);
                    affectedRefsDesriptor = o;
                }
                return affectedRefsDesriptor;
            }
        }

        /// <summary>
        ///     This attribute qualifies the impact arising from modification of parameter and/or reference value expressed as
        ///     PROGRAMMABLE variation point for affected requirements. <p/>
        ///     <br/>Multiplicity: 0..1
        /// </summary>
        [UncheckedGetter()]
        public IPrimitiveDescriptor<EcucAffectionEnum> AffectionKind
        {
            get
            {
                if (affectionKindDescriptor == null)
                {
                    PrimitiveDescriptor<EcucAffectionEnum>.Checks checks = new PrimitiveDescriptor<EcucAffectionEnum>.Checks();

                    // Both the getter and the setter delegate pass through the proxies, so a set
                    // made through the descriptor reaches the state manager when one is attached.
                    var o = new PrimitiveDescriptor<EcucAffectionEnum>("AffectionKind", this, (owner) => OpenAccessEnhancedGetaffectionKind((EcucConfigurationClassAffection)owner), (owner, value) => OpenAccessEnhancedSetaffectionKind((EcucConfigurationClassAffection)owner, value), checks, true, true);
                    affectionKindDescriptor = o;
                }
                return affectionKindDescriptor;
            }
        }

        #endregion

        #region Implemented IBaseElement methods

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucConfigurationClassAffection(this, newOwner, copyProtocol);
        }


        /// <summary>
        ///     Deserializes an object of type EcucConfigurationClassAffection from XML.
        /// </summary>
        /// <param name="reader">
        ///     Deserialization context.
        /// </param>
        /// <param name="header">
        ///     Deserialized object's header.
        /// </param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base class consumes its own elements first, which leaves the reader at this
            // class's first child element.
            base.ReadFromXml(reader, header);
            // Clearing first means a repeated read replaces the references instead of appending to
            // the old ones.
            AffectedRefs.Clear();
            if (reader.IsStartElement("AFFECTED-REFS", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement)
                {
                    // Steps inside AFFECTED-REFS. The loop then reads one reference per pass until
                    // the closing tag, so each ReadObjectReferenceContent call must advance the
                    // reader.
                    reader.Read();
                    reader.MoveToContent();
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        string typeInformation, pathInformation;
                        ObjectReference affectedRef = XmlReaderHelper.ReadObjectReferenceContent(reader, out typeInformation, out pathInformation);
                        AffectedRefs.Add(affectedRef, typeInformation, pathInformation);
                    }
                }
                // Moves past the end of AFFECTED-REFS, or past the element itself when it was
                // written empty.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            // Resetting to the default means a document without AFFECTION-KIND leaves no value
            // from an earlier read.
            AffectionKind.Set(default(EcucAffectionEnum));
            if (reader.IsStartElement("AFFECTION-KIND", reader.NamespaceURI))
            {
                // An empty element that carries attributes is still read as content. One with
                // neither is only skipped below.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    string affectionKindText = string.Empty;
                    if ((affectionKindText = reader.ReadElementContentAsString()) != null)
                    {
                        // Maps the XML token to the enum and returns at once on a match, which
                        // ends the whole method. For example, "PC-AFFECTS-LT" sets PC_AFFECTS_LT.
                        switch (affectionKindText)
                        {
                            case "LT-AFFECTS-PB":
                                OpenAccessEnhancedSetaffectionKind(this, EcucAffectionEnum.LT_AFFECTS_PB);
                                return;
                            case "NO-AFFECT":
                                OpenAccessEnhancedSetaffectionKind(this, EcucAffectionEnum.NO_AFFECT);
                                return;
                            case "PC-AFFECTS-LT":
                                OpenAccessEnhancedSetaffectionKind(this, EcucAffectionEnum.PC_AFFECTS_LT);
                                return;
                            case "PC-AFFECTS-LT-AND-PB":
                                OpenAccessEnhancedSetaffectionKind(this, EcucAffectionEnum.PC_AFFECTS_LT_AND_PB);
                                return;
                            case "PC-AFFECTS-PB":
                                OpenAccessEnhancedSetaffectionKind(this, EcucAffectionEnum.PC_AFFECTS_PB);
                                return;
                        }
                    }
                    // Text matching none of the five tokens, including empty text, falls through
                    // to here and leaves the default value.
                    AffectionKind.Set(default(EcucAffectionEnum));
                    return;
                }
                XmlReaderHelper.SkipOutToNext(reader);
            }
        }

        /// <summary>
        ///     Serializes an object of type EcucConfigurationClassAffection to XML.
        /// </summary>
        /// <param name="writer">
        ///     Serialization context.
        /// </param>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // An empty list writes no AFFECTED-REFS element at all.
            if (OpenAccessEnhancedGetaffectedRefs(this).Count > 0)
            {
                writer.WriteStartElement("AFFECTED-REFS");
                foreach (ObjectReference affectedRef in OpenAccessEnhancedGetaffectedRefs(this))
                {
                    // References with a null or empty export path are left out. If every reference
                    // is left out, an empty AFFECTED-REFS element is still written.
                    if (!string.IsNullOrEmpty(affectedRef.ReferenceState.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, affectedRef, "AFFECTED-REF");
                    }
                }
                writer.WriteEndElement();
            }
            // These are the same five tokens ReadFromXml accepts, so a write followed by a read
            // keeps the value. Any other enum value writes no AFFECTION-KIND element.
            switch (OpenAccessEnhancedGetaffectionKind(this))
            {
                case EcucAffectionEnum.LT_AFFECTS_PB:
                    writer.WriteElementString("AFFECTION-KIND", "LT-AFFECTS-PB");
                    break;
                case EcucAffectionEnum.NO_AFFECT:
                    writer.WriteElementString("AFFECTION-KIND", "NO-AFFECT");
                    break;
                case EcucAffectionEnum.PC_AFFECTS_LT:
                    writer.WriteElementString("AFFECTION-KIND", "PC-AFFECTS-LT");
                    break;
                case EcucAffectionEnum.PC_AFFECTS_LT_AND_PB:
                    writer.WriteElementString("AFFECTION-KIND", "PC-AFFECTS-LT-AND-PB");
                    break;
                case EcucAffectionEnum.PC_AFFECTS_PB:
                    writer.WriteElementString("AFFECTION-KIND", "PC-AFFECTS-PB");
                    break;
            }
        }
        #endregion

        #region OpenAccess enhanced interface proxy members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ObjectReference> OpenAccessEnhancedGetaffectedRefs(EcucConfigurationClassAffection owner)
        {
            // Without a state manager, or once slot 0 is loaded, the field is returned directly.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int iFC = OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, iFC + 0))
                {
                    // The current list is passed in as the value to use alongside the state
                    // manager's own.
                    return (IList<ObjectReference>)stateManager.GetObjectField(owner, iFC + 0, owner.affectedRefs);
                }
            }
            return owner.affectedRefs;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaffectedRefs(EcucConfigurationClassAffection owner, IList<ObjectReference> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int iFC = OpenAccessEnhancedInheritedFieldCount;
                // With a state manager, the change goes through SetObjectField with both the old
                // and the new list, and the field is not assigned here.
                stateManager.SetObjectField(owner, iFC + 0, owner.affectedRefs, value);
            }
            else
            {
                owner.affectedRefs = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EcucAffectionEnum OpenAccessEnhancedGetaffectionKind(EcucConfigurationClassAffection owner)
        {
            // The state manager is consulted only when the flags are positive. Otherwise the field
            // is read directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int iFC = OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, iFC + 1))
                    {
                        // The slot holds an int, so the result is cast back to the enum.
                        return (EcucAffectionEnum)(stateManager.GetField<int>(owner, iFC + 1, (int)owner.affectionKind));
                    }
                }
            }
            return owner.affectionKind;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetaffectionKind(EcucConfigurationClassAffection owner, EcucAffectionEnum value)
        {

            // This checks for nonzero flags, while the getter checks for positive ones.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int iFC = OpenAccessEnhancedInheritedFieldCount;
                    // The old value and the new value are both passed as ints. Assigning the field
                    // itself is left to the state manager.
                    stateManager.SetField<int>(owner, iFC + 1, (int)owner.affectionKind, (int)value);
                }
                else
                {
                    owner.affectionKind = value;
                }
            }
            else
            {
                owner.affectionKind = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucConfigurationClassAffection()
        {
            Type persistentParent = null;
            Type realSuperClass = typeof(ARObject);

            // The inherited count must be taken from ARObject here, because every slot calculation
            // below depends on it.
            OpenAccessEnhancedSlotCount = 2;
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fieldDescriptions = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // Registers the private field affectedRefs, found by reflection under that exact name,
            // as "AffectedRefs". Renaming the field would make GetField return null.
            fieldDescriptions[0] = new PersistentClassesRegistry.RegistryFieldInfo((typeof(EcucConfigurationClassAffection).GetField("affectedRefs",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false
                , "AffectedRefs"
            );
            // The second registration differs from the first only in its middle flag. Its position
            // in the array must match local index 1 used by the proxies.
            fieldDescriptions[1] = new PersistentClassesRegistry.RegistryFieldInfo((typeof(EcucConfigurationClassAffection).GetField("affectionKind",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false
                , "AffectionKind"
            );
            // The registry receives ARObject as the real superclass and
            // OpenAccessEnhancedCreateInstance as its factory.
            PersistentClassesRegistry.RegisterType(typeof(EcucConfigurationClassAffection), persistentParent, fieldDescriptions, realSuperClass, OpenAccessEnhancedCreateInstance);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        new public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // For example, if ARObject manages 5 fields, this returns 7, and this class's slots
            // are 5 and 6.
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The new instance gets its state manager and flags before it is returned. Both
            // overloads do the same and ignore the id.
            EcucConfigurationClassAffection persistenceCapable = new EcucConfigurationClassAffection();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            EcucConfigurationClassAffection persistenceCapable = new EcucConfigurationClassAffection();
            persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
            persistenceCapable.OpenAccessEnhancedReplaceFlags();
            return persistenceCapable;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count turns the absolute field number into a local index.
            // With 5 inherited fields, field 6 maps to case 1, while fields below 5 go to the base
            // class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.affectedRefs = (IList<ObjectReference>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                // The state manager supplies the replacement value as an int, which is cast to the
                // enum.
                case 1: this.affectionKind = (EcucAffectionEnum)OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber); break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        override public void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Hands the current field values to the state manager, converting the enum to an
                // int to match ReplaceField.
                case 0: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.affectedRefs); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.affectionKind); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucConfigurationClassAffection();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone is returned as is. This class adds no field handling of its own here.
            EcucConfigurationClassAffection o = (EcucConfigurationClassAffection)base.OpenAccessEnhancedMemberwiseClone();

            return o;
        }

        #endregion
    }
}
