/*
 * Makes an AUTOSAR mode-receiver policy element persistable through Telerik OpenAccess and
 * readable and writable as AUTOSAR XML. It holds two optional booleans, an object reference to a
 * mode declaration group prototype and an optional VariationPoint child. Callers reach each value
 * through a lazily built property descriptor, which routes reads and writes through the static
 * OpenAccessEnhancedGet/Set accessors. Those accessors consult the OpenAccess state manager when
 * one is attached and fall back to the private fields otherwise. ReadFromXml and WriteToXml handle
 * the four child elements in one fixed order. The static constructor registers the four fields
 * with the ORM at positions that the field-number switches depend on.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// The ContextIDAttribute numbers and the Persistent attribute are kept as given. Persistence
    /// relies on ARObject being registered as the base type in the static constructor below.
    /// </summary>
    [ContextIDAttribute(101, 1000, 124)]
    [Telerik.OpenAccess.Persistent]
    public class BswModeReceiverPolicy : ARObject, IBswModeReceiverPolicy
    {
        /// <summary>
        /// Null means the flag is absent: ReadFromXml resets it to null before parsing, and
        /// WriteToXml emits no ENHANCED-MODE-API element while it stays null.
        /// </summary>
        private System.Nullable<bool> enhancedModeApi;
        /// <summary>
        /// Cache for the EnhancedModeApi descriptor. It stays null until the property getter first
        /// runs.
        /// </summary>
        private IPrimitiveDescriptor<System.Nullable<bool>> enhancedModeApiDescriptor;
        /// <summary>
        /// Stores the reference as an ObjectReference, not as the target object. It is exported
        /// only when its export path is non-empty.
        /// </summary>
        private ObjectReference requiredModeGroupRef;
        private IORPropertyDescriptor<IModeDeclarationGroupPrototype> requiredModeGroupRefDescriptor;
        private System.Nullable<bool> supportsAsynchronousModeSwitch;
        private IPrimitiveDescriptor<System.Nullable<bool>> supportsAsynchronousModeSwitchDescriptor;
        /// <summary>
        /// Owned child element. A null value means no VARIATION-POINT element is read or written.
        /// </summary>
        private global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Number of persistent fields managed by ARObject. Every local field number is offset by
        /// it, so this class's four fields follow the inherited ones.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, matching the four entries registered there and the
        /// four switch cases below.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads, where no owner is known yet.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswModeReceiverPolicy()
        {
        }

        /// <summary>
        /// Creates a policy attached to the given owner element. The base constructor handles the
        /// owner.
        /// </summary>
        public BswModeReceiverPolicy(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy. Copying of state is left to
        /// the base constructor and the copy protocol.
        /// </summary>
        protected BswModeReceiverPolicy(BswModeReceiverPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<System.Nullable<bool>> EnhancedModeApi
        {
            get
            {
                // The descriptor is built on first access and then reused. Its getter and setter
                // lambdas cast the owner back to this class and call the static accessors, so the
                // state-manager logic applies to every descriptor access.
                if (enhancedModeApiDescriptor == null)
                {
                    // The trailing flags here are true, false. The SupportsAsynchronousModeSwitch
                    // descriptor differs only in passing true for the last one.
                    enhancedModeApiDescriptor = new PrimitiveDescriptor<System.Nullable<bool>>(
                        "EnhancedModeApi",
                        this,
                        owner => OpenAccessEnhancedGetenhancedModeApi((BswModeReceiverPolicy)owner),
                        (owner, value) => OpenAccessEnhancedSetenhancedModeApi((BswModeReceiverPolicy)owner, value),
                        new PrimitiveDescriptor<System.Nullable<bool>>.Checks(),
                        true,
                        false);
                }
                return enhancedModeApiDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> RequiredModeGroupRef
        {
            get
            {
                if (requiredModeGroupRefDescriptor == null)
                {
                    // Reference descriptor: values pass through the ObjectReference accessors
                    // instead of the target object itself.
                    requiredModeGroupRefDescriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>(
                        "RequiredModeGroupRef",
                        this,
                        owner => OpenAccessEnhancedGetrequiredModeGroupRef((BswModeReceiverPolicy)owner),
                        (owner, value) => OpenAccessEnhancedSetrequiredModeGroupRef((BswModeReceiverPolicy)owner, value),
                        new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks(),
                        true,
                        true);
                }
                return requiredModeGroupRefDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public IPrimitiveDescriptor<System.Nullable<bool>> SupportsAsynchronousModeSwitch
        {
            get
            {
                if (supportsAsynchronousModeSwitchDescriptor == null)
                {
                    // Same construction as EnhancedModeApi, backed by field slot 2.
                    supportsAsynchronousModeSwitchDescriptor = new PrimitiveDescriptor<System.Nullable<bool>>(
                        "SupportsAsynchronousModeSwitch",
                        this,
                        owner => OpenAccessEnhancedGetsupportsAsynchronousModeSwitch((BswModeReceiverPolicy)owner),
                        (owner, value) => OpenAccessEnhancedSetsupportsAsynchronousModeSwitch((BswModeReceiverPolicy)owner, value),
                        new PrimitiveDescriptor<System.Nullable<bool>>.Checks(),
                        true,
                        true);
                }
                return supportsAsynchronousModeSwitchDescriptor;
            }
        }

        [UncheckedGetterAttribute]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                if (variationPointDescriptor == null)
                {
                    // Besides a getter and setter, this descriptor gets a factory that builds a
                    // new VariationPoint owned by this policy. ReadFromXml uses that factory
                    // through SetNew when no child exists yet.
                    variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(
                        "VariationPoint",
                        this,
                        owner => OpenAccessEnhancedGetvariationPoint((BswModeReceiverPolicy)owner),
                        (owner, value) => OpenAccessEnhancedSetvariationPoint((BswModeReceiverPolicy)owner, value),
                        owner => new global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint((BswModeReceiverPolicy)owner),
                        new CreateablePropertyDescriptor<IVariationPoint, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks(),
                        true,
                        false);
                }
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Delegates to the protected copy constructor so that copies are built with the new owner
        /// and copy protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswModeReceiverPolicy(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Expects the reader to be positioned after the base-class content. Each child is
        /// recognised only if it is the current start element, so the elements must arrive in the
        /// order ENHANCED-MODE-API, REQUIRED-MODE-GROUP-REF, SUPPORTS-ASYNCHRONOUS-MODE-SWITCH,
        /// VARIATION-POINT; an element out of that order is not picked up by its check.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            // Resetting first ensures that a value from an earlier read does not survive when the
            // element is missing in this document.
            EnhancedModeApi.Set(null);
            if (reader.IsStartElement("ENHANCED-MODE-API", reader.NamespaceURI))
            {
                // A self-closing element with no attributes carries no text to parse as a boolean.
                // In that case it is skipped and the value stays null.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsBoolean accepts the xs:boolean forms, such as true,
                    // false, 1 or 0, and moves the reader past the end tag.
                    EnhancedModeApi.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    // Advances past the empty element so that the next IsStartElement check sees
                    // the following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            ((IPropertyDescriptor<IModeDeclarationGroupPrototype>)RequiredModeGroupRef).Clear();
            // The reference is cleared through the IPropertyDescriptor interface just above, so a
            // missing element leaves no stale target. When the element is present, the helper
            // returns the reference content and its DEST and BASE values together.
            if (reader.IsStartElement("REQUIRED-MODE-GROUP-REF", reader.NamespaceURI))
            {
                string referenceDest;
                string referenceBase;
                RequiredModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out referenceDest, out referenceBase), referenceDest, referenceBase);
            }

            // Same reset-then-parse pattern as ENHANCED-MODE-API, including the skip of empty
            // elements.
            SupportsAsynchronousModeSwitch.Set(null);
            if (reader.IsStartElement("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", reader.NamespaceURI))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    SupportsAsynchronousModeSwitch.Set(reader.ReadElementContentAsBoolean());
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // The descriptor is taken once, so its Value is checked both when the element is
            // present and when it is absent.
            IPropertyDescriptor<IVariationPoint> variationPointProperty = VariationPoint;
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing child is reused and re-read in place instead of being replaced.
                ARObject variationPointElement = (ARObject)variationPointProperty.Value;
                if (variationPointElement == null)
                {
                    // SetNew runs the descriptor's factory, so the new VariationPoint is owned by
                    // this policy before it reads its own content.
                    variationPointElement = (ARObject)VariationPoint.SetNew();
                }
                variationPointElement.ReadFromXml(reader);
                // Called after the child's own read so that the reader ends past the
                // VARIATION-POINT element.
                XmlReaderHelper.SkipOutToNext(reader);
                // VARIATION-POINT is the last element handled here, so the method returns once it
                // has been read.
                return;
            }
            // Reached only when no VARIATION-POINT element follows. A child left from an earlier
            // state is removed so that the object matches the XML.
            if (variationPointProperty.Value != null)
            {
                variationPointProperty.Clear();
            }
        }

        /// <summary>
        /// Writes the child elements in the same order that ReadFromXml expects, after the
        /// base-class content. Absent values are omitted, so a read followed by a write keeps the
        /// same set of elements.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content has to come first because ReadFromXml reads the base part before these
            // elements.
            base.WriteToXml(writer);

            // Reads through the static accessor rather than the field, so a value that is not
            // loaded yet is fetched from the state manager.
            System.Nullable<bool> enhancedModeApiValue = OpenAccessEnhancedGetenhancedModeApi(this);
            if (enhancedModeApiValue.HasValue)
            {
                // Written in lowercase, which ReadElementContentAsBoolean parses back to the same
                // value.
                writer.WriteElementString("ENHANCED-MODE-API", enhancedModeApiValue.Value ? "true" : "false");
            }

            ObjectReference requiredModeGroupReference = OpenAccessEnhancedGetrequiredModeGroupRef(this);
            // A reference whose export path is null or empty is not written, even if the
            // ObjectReference exists.
            if (requiredModeGroupReference != null && !string.IsNullOrEmpty(requiredModeGroupReference.ReferenceState.ExportInformation.Path))
            {
                XmlReaderHelper.WriteObjectReference(writer, requiredModeGroupReference, "REQUIRED-MODE-GROUP-REF");
            }

            System.Nullable<bool> supportsAsynchronousModeSwitchValue = OpenAccessEnhancedGetsupportsAsynchronousModeSwitch(this);
            if (supportsAsynchronousModeSwitchValue.HasValue)
            {
                writer.WriteElementString("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", supportsAsynchronousModeSwitchValue.Value ? "true" : "false");
            }

            global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPointValue = OpenAccessEnhancedGetvariationPoint(this);
            if (variationPointValue != null)
            {
                // Wraps the child's own output in a VARIATION-POINT element, mirroring
                // ReadFromXml, where the child reads from inside that element.
                writer.WriteStartElement("VARIATION-POINT");
                variationPointValue.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        #region EnhancedModeApi
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGetenhancedModeApi(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner)
        {
            // The state manager is consulted only when the flags are positive. With zero or
            // negative flags the local field is returned directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    // Local slot 0 plus the inherited count. For example, if ARObject manages 5
                    // fields, this is field number 5.
                    int openAccessEnhancedFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // A field that is not loaded yet is supplied by the state manager, which also
                    // receives the current local value.
                    if (false == var_stateManager.IsLoaded(owner, openAccessEnhancedFieldNumber))
                    {
                        return var_stateManager.GetNullableField<bool>(owner, openAccessEnhancedFieldNumber, owner.enhancedModeApi);
                    }
                }
            }
            // Also reached when no state manager is attached, as for an object that is not managed
            // by the ORM.
            return owner.enhancedModeApi;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetenhancedModeApi(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner, System.Nullable<bool> value)
        {
            // Unlike the getter, any non-zero flag value, including a negative one, routes the
            // write through the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    // The state manager gets the old and the new value. The method returns without
                    // touching the field, so the field is updated later through
                    // OpenAccessEnhancedReplaceField.
                    var_stateManager.SetNullableField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.enhancedModeApi, value);
                    return;
                }
            }

            owner.enhancedModeApi = value;
        }

        #endregion

        #region RequiredModeGroupRef
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetrequiredModeGroupRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner)
        {
            {
                // The reference accessors have no flags check: any attached state manager is
                // consulted.
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    int openAccessEnhancedFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (false == var_stateManager.IsLoaded(owner, openAccessEnhancedFieldNumber))
                    {
                        // The untyped object from the state manager is cast back to
                        // ObjectReference.
                        return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)var_stateManager.GetObjectField(owner, openAccessEnhancedFieldNumber, owner.requiredModeGroupRef);
                    }
                }
            }
            return owner.requiredModeGroupRef;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrequiredModeGroupRef(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    // Slot 1 plus the inherited count. Passing the old reference alongside the new
                    // one follows the same pattern as the boolean setters.
                    var_stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.requiredModeGroupRef, value);
                    return;
                }
            }

            owner.requiredModeGroupRef = value;
        }

        #endregion

        #region SupportsAsynchronousModeSwitch
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGetsupportsAsynchronousModeSwitch(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner)
        {
            // Same flag and load checks as EnhancedModeApi, for slot 2.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    int openAccessEnhancedFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (false == var_stateManager.IsLoaded(owner, openAccessEnhancedFieldNumber))
                    {
                        return var_stateManager.GetNullableField<bool>(owner, openAccessEnhancedFieldNumber, owner.supportsAsynchronousModeSwitch);
                    }
                }
            }
            return owner.supportsAsynchronousModeSwitch;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsupportsAsynchronousModeSwitch(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner, System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != var_stateManager)
                {
                    // With an inherited count of 5 this writes field number 7.
                    var_stateManager.SetNullableField<bool>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.supportsAsynchronousModeSwitch, value);
                    return;
                }
            }

            owner.supportsAsynchronousModeSwitch = value;
        }

        #endregion

        #region VariationPoint
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner)
        {
            // Like the reference accessors, this runs without a flags check, for slot 3.
            Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
            if (null != var_stateManager)
            {
                int openAccessEnhancedFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (false == var_stateManager.IsLoaded(owner, openAccessEnhancedFieldNumber))
                {
                    return (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)var_stateManager.GetObjectField(owner, openAccessEnhancedFieldNumber, owner.variationPoint);
                }
            }
            return owner.variationPoint;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(global::torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.BswModeReceiverPolicy owner, global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
        {
            // When a state manager is attached, the new child goes only to it, and the field is
            // set later through OpenAccessEnhancedReplaceField.
            Telerik.OpenAccess.SPI.dataobjects.StateManager var_stateManager = owner.OpenAccessEnhancedStateManager;
            if (null != var_stateManager)
            {
                var_stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.variationPoint, value);
                return;
            }
            owner.variationPoint = value;
        }

        #endregion

        /// <summary>
        /// The state manager calls this to write a value into a field. Field numbers are shifted
        /// back by the inherited count, so with 5 inherited fields, number 8 maps to case 3,
        /// variationPoint.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: this.enhancedModeApi = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber); break;
                case 1: this.requiredModeGroupRef = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 2: this.supportsAsynchronousModeSwitch = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber); break;
                case 3: this.variationPoint = (global::torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                // Numbers outside local slots 0 to 3 belong to ARObject and are handed to the base
                // class.
                default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: it hands the current raw field value to the state manager,
        /// using the same slot numbering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.enhancedModeApi); break;
                case 1: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.requiredModeGroupRef); break;
                case 2: OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.supportsAsynchronousModeSwitch); break;
                case 3: OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint); break;
                default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
            }
        }

        /// <summary>
        /// Factory handed to the registry in the static constructor. It returns an instance with no
        /// owner.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new BswModeReceiverPolicy();
        }

        /// <summary>
        /// Runs once before first use of the class. The inherited count has to be set before any
        /// accessor adds it to a slot index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static BswModeReceiverPolicy()
        {
            OpenAccessEnhancedSlotCount = 4;
            // Taken from ARObject's own count, so the numbering stays consistent through the class
            // hierarchy.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();

            System.Reflection.BindingFlags fieldFlags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The array index of each entry is the field's local slot, and it must match the
            // offsets used in the accessors and both switches. The two nullable booleans differ
            // from the reference fields only in the second constructor flag.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeReceiverPolicy).GetField("enhancedModeApi", fieldFlags), false, true, false, "EnhancedModeApi");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeReceiverPolicy).GetField("requiredModeGroupRef", fieldFlags), false, false, false, "RequiredModeGroupRef");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeReceiverPolicy).GetField("supportsAsynchronousModeSwitch", fieldFlags), false, true, false, "SupportsAsynchronousModeSwitch");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModeReceiverPolicy).GetField("variationPoint", fieldFlags), false, false, false, "VariationPoint");

            // Registers the type with its field list, ARObject as the persistent base type and the
            // factory above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(BswModeReceiverPolicy),
                null,
                fieldInfos,
                typeof(ARObject),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total of this class's 4 fields plus the inherited ones. For example, 5 inherited fields
        /// give 9, which a derived class would use as its own offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BswModeReceiverPolicy instance = new BswModeReceiverPolicy();
            // The new instance is attached to the given state manager before its flags are
            // replaced, so later accessor calls find the manager.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Same as the overload above, but without an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            BswModeReceiverPolicy instance = new BswModeReceiverPolicy();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Adds nothing to the base clone apart from the cast. No fields of this class are copied
        /// separately here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            BswModeReceiverPolicy clone = (BswModeReceiverPolicy)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
