/*
 * Models an AUTOSAR instance reference that reaches a mode through a context mode declaration
 * group prototype and a target mode declaration, and persists it with Telerik OpenAccess. Two raw
 * ObjectReference fields hold the references. The public descriptor properties wrap them lazily
 * and route every read and write through the static get/set helpers, which defer to the OpenAccess
 * state manager when one is attached and use the fields directly otherwise. ReadFromXml and
 * WriteToXml map the references to the CONTEXT-MODE-DECLARATION-GROUP-REF and TARGET-MODE-REF
 * elements in that order. The static constructor registers both fields, fixing the field numbers
 * shared by the helpers, ReplaceField and ProvideField.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Instance reference to a mode in a BSW module description.
    /// </summary>
    [ContextID(101, 1000, 115)]
    [Persistent]
    public class ModeInBswModuleDescriptionInstanceRef : ARObject, IModeInBswModuleDescriptionInstanceRef
    {
        /// <summary>
        /// Raw reference behind ContextModeDeclarationGroupRef. Outside the state-manager
        /// callbacks, read and write it through the static helpers so an attached state manager
        /// sees each access.
        /// </summary>
        private ObjectReference contextModeDeclarationGroupRef;
        /// <summary>
        /// Built on first use of the property and cached. It is constructed with this instance as
        /// its owner, which is why clones reset it.
        /// </summary>
        private IORPropertyDescriptor<IModeDeclarationGroupPrototype> contextModeDeclarationGroupRefDescriptor;
        private ObjectReference targetModeRef;
        private IORPropertyDescriptor<IModeDeclaration> targetModeRefDescriptor;
        /// <summary>
        /// Number of managed fields declared by ARObject, set in the static constructor. This class
        /// numbers its own fields from it: the context group is offset 0 and the target mode is
        /// offset 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 2 in the static constructor, matching the two reference fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance
        /// overloads to create an empty instance that the state manager then fills.
        /// </summary>
        [ObsoleteAttribute("Only ORM purposes")]
        protected ModeInBswModuleDescriptionInstanceRef()
        {
        }

        /// <summary>
        /// Both references start null, so WriteToXml writes neither element until they are set.
        /// </summary>
        public ModeInBswModuleDescriptionInstanceRef(BaseElement owner)
            : 
                base(owner)
        {
        }

        /// <summary>
        /// Reached only through CreateElementForCopy; adds nothing beyond the base constructor
        /// call.
        /// </summary>
        protected ModeInBswModuleDescriptionInstanceRef(ModeInBswModuleDescriptionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : 
                base(source, newOwner, copyProtocol)
        {
        }

        [UncheckedGetter()]
        public IORPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupRef
        {
            get
            {
                // Builds the descriptor once per instance. Its getter and setter delegates cast
                // the owner back to this type and call the static helpers, so access through the
                // descriptor still honours the state manager.
                if ((this.contextModeDeclarationGroupRefDescriptor == null))
                {
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks checks = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>.Checks();
                    ORPropertyDescriptor<IModeDeclarationGroupPrototype> orPropertyDescriptor = new ORPropertyDescriptor<IModeDeclarationGroupPrototype>("ContextModeDeclarationGroupRef", this, new Func<BaseElement, ObjectReference>((owner) => OpenAccessEnhancedGetcontextModeDeclarationGroupRef(((ModeInBswModuleDescriptionInstanceRef)(owner)))), new Action<BaseElement, ObjectReference>((owner, value) => OpenAccessEnhancedSetcontextModeDeclarationGroupRef(((ModeInBswModuleDescriptionInstanceRef)(owner)), value)), checks, true, true);
                    this.contextModeDeclarationGroupRefDescriptor = orPropertyDescriptor;
                }
                return this.contextModeDeclarationGroupRefDescriptor;
            }
        }

        [UncheckedGetter()]
        public IORPropertyDescriptor<IModeDeclaration> TargetModeRef
        {
            get
            {
                // Same lazy pattern as ContextModeDeclarationGroupRef, bound to the targetModeRef
                // helpers at field offset 1.
                if ((this.targetModeRefDescriptor == null))
                {
                    ORPropertyDescriptor<IModeDeclaration>.Checks checks = new ORPropertyDescriptor<IModeDeclaration>.Checks();
                    ORPropertyDescriptor<IModeDeclaration> orPropertyDescriptor = new ORPropertyDescriptor<IModeDeclaration>("TargetModeRef", this, new Func<BaseElement, ObjectReference>((owner) => OpenAccessEnhancedGettargetModeRef(((ModeInBswModuleDescriptionInstanceRef)(owner)))), new Action<BaseElement, ObjectReference>((owner, value) => OpenAccessEnhancedSettargetModeRef(((ModeInBswModuleDescriptionInstanceRef)(owner)), value)), checks, true, true);
                    this.targetModeRefDescriptor = orPropertyDescriptor;
                }
                return this.targetModeRefDescriptor;
            }
        }

        /// <summary>
        /// Delegates to the protected copy constructor, passing newOwner and the same copyProtocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeInBswModuleDescriptionInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base consumes its own content first, leaving the reader on this type's elements.
            // IsStartElement only tests the current element, so this order is required.
            base.ReadFromXml(reader, header);
            // Clearing before the optional element means a missing
            // CONTEXT-MODE-DECLARATION-GROUP-REF leaves the reference empty rather than keeping a
            // value from before the read.
            this.ContextModeDeclarationGroupRef.Clear();
            // Elements are matched in fixed order and in the current element's namespace. If
            // TARGET-MODE-REF comes first, this test fails, the context stays cleared, the target
            // is read below, and a following context element is left unread.
            if (reader.IsStartElement("CONTEXT-MODE-DECLARATION-GROUP-REF", reader.NamespaceURI))
            {
                string value;
                string id;
                // The reference returned by the helper and its value and id outputs are all handed
                // to Set together.
                this.ContextModeDeclarationGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out value, out id), value, id);
            }
            this.TargetModeRef.Clear();
            if (reader.IsStartElement("TARGET-MODE-REF", reader.NamespaceURI))
            {
                string value;
                string id;
                this.TargetModeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out value, out id), value, id);
            }
        }

        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, in the same order ReadFromXml expects when reading it
            // back.
            base.WriteToXml(writer);
            // An element is written only when the reference exists and its export path is
            // non-empty. A null reference or empty path omits the element, and ReadFromXml then
            // leaves the property cleared.
            if ((OpenAccessEnhancedGetcontextModeDeclarationGroupRef(this) != null))
            {
                ObjectReferenceState referenceState = OpenAccessEnhancedGetcontextModeDeclarationGroupRef(this).ReferenceState;
                ARPathExportInformation exportInformation = referenceState.ExportInformation;
                if (!string.IsNullOrEmpty(exportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextModeDeclarationGroupRef(this), "CONTEXT-MODE-DECLARATION-GROUP-REF");
                }
            }
            if ((OpenAccessEnhancedGettargetModeRef(this) != null))
            {
                // Same rule as the context reference: no reference or an empty export path means
                // no TARGET-MODE-REF element.
                if (!string.IsNullOrEmpty(OpenAccessEnhancedGettargetModeRef(this).ReferenceState.ExportInformation.Path))
                {
                    XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetModeRef(this), "TARGET-MODE-REF");
                }
            }
        }

        /// <summary>
        /// If a state manager is attached and reports field InheritedFieldCount + 0 as not loaded,
        /// the value is fetched from it, with the current raw field passed along. Otherwise the raw
        /// field is returned. For example, if ARObject manages 5 fields, this is absolute field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetcontextModeDeclarationGroupRef(ModeInBswModuleDescriptionInstanceRef owner)
        {
            if (((owner.OpenAccessEnhancedStateManager != null) 
                        && (owner.OpenAccessEnhancedStateManager.IsLoaded(owner, (0 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount)) == false)))
            {
                return ((ObjectReference)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, (0 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.contextModeDeclarationGroupRef)));
            }
            else
            {
                return owner.contextModeDeclarationGroupRef;
            }
        }

        /// <summary>
        /// With a state manager attached, the change goes to SetObjectField with the old and new
        /// values, and the field is not assigned here. Without one, the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcontextModeDeclarationGroupRef(ModeInBswModuleDescriptionInstanceRef owner, ObjectReference value)
        {
            if ((owner.OpenAccessEnhancedStateManager != null))
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (0 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.contextModeDeclarationGroupRef, value);
                return;
            }
            owner.contextModeDeclarationGroupRef = value;
        }

        /// <summary>
        /// Same logic as the context getter at offset 1; with 5 inherited fields this is absolute
        /// field 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGettargetModeRef(ModeInBswModuleDescriptionInstanceRef owner)
        {
            if (((owner.OpenAccessEnhancedStateManager != null) 
                        && (owner.OpenAccessEnhancedStateManager.IsLoaded(owner, (1 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount)) == false)))
            {
                return ((ObjectReference)(owner.OpenAccessEnhancedStateManager.GetObjectField(owner, (1 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.targetModeRef)));
            }
            else
            {
                return owner.targetModeRef;
            }
        }

        /// <summary>
        /// Same logic as the context setter, for absolute field InheritedFieldCount + 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettargetModeRef(ModeInBswModuleDescriptionInstanceRef owner, ObjectReference value)
        {
            if ((owner.OpenAccessEnhancedStateManager != null))
            {
                owner.OpenAccessEnhancedStateManager.SetObjectField(owner, (1 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount), owner.targetModeRef, value);
                return;
            }
            owner.targetModeRef = value;
        }

        /// <summary>
        /// Receives an absolute field number from the state manager. Subtracting the inherited
        /// count maps 0 and 1 to this class's fields. Any other result, including negative values
        /// for ARObject's own fields, falls through to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.contextModeDeclarationGroupRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.targetModeRef = ((ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// Mirror of ReplaceField: hands the raw field value to the state manager for offsets 0 and
        /// 1 and defers all other numbers to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.contextModeDeclarationGroupRef);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.targetModeRef);
                    return;
                default:
                    break;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// Factory registered in the static constructor so the persistence registry can create
        /// empty instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ModeInBswModuleDescriptionInstanceRef();
        }

        /// <summary>
        /// Runs once before the type is first used. InheritedFieldCount is read from ARObject here,
        /// and every field number used by the helpers depends on it. The registry entries look up
        /// the private fields by name through reflection, so renaming
        /// contextModeDeclarationGroupRef or targetModeRef makes GetField return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ModeInBswModuleDescriptionInstanceRef()
        {
            ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedSlotCount = 2;
            ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new PersistentClassesRegistry.RegistryFieldInfo[2];
            // Array indices 0 and 1 match the offsets used by the get/set helpers and both switch
            // statements.
            registryFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeInBswModuleDescriptionInstanceRef).GetField("contextModeDeclarationGroupRef", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "ContextModeDeclarationGroupRef");
            registryFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModeInBswModuleDescriptionInstanceRef).GetField("targetModeRef", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "TargetModeRef");
            System.Type superClass = typeof(ARObject);
            System.Type interfaceType = null;
            PersistentClassesRegistry.RegisterType(typeof(ModeInBswModuleDescriptionInstanceRef), interfaceType, registryFields, superClass, new PersistentClassesRegistry.CreateInstance(ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Inherited count plus this class's two fields. A subclass would number its fields from
        /// this total, as this class does with ARObject's count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + ModeInBswModuleDescriptionInstanceRef.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Creates an empty instance and attaches the given state manager before replacing flags.
        /// The id argument is not used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            ModeInBswModuleDescriptionInstanceRef result = new ModeInBswModuleDescriptionInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps as the overload that takes an id.
            ModeInBswModuleDescriptionInstanceRef result = new ModeInBswModuleDescriptionInstanceRef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// The descriptors are dropped from the clone because each one was built with the original
        /// instance as its owner. The clone's properties rebuild them for the clone on first
        /// access.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ModeInBswModuleDescriptionInstanceRef result = ((ModeInBswModuleDescriptionInstanceRef)(base.OpenAccessEnhancedMemberwiseClone()));
            result.contextModeDeclarationGroupRefDescriptor = null;
            result.targetModeRefDescriptor = null;
            return result;
        }
    }
}
