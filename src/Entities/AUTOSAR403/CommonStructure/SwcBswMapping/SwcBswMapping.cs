/*
 * Holds a persistent model element that links a software component's internal behavior to a
 * basic-software module's internal behavior, with two object references and three owned child
 * lists. The public properties hand out descriptors that are built lazily. Those descriptors read
 * and write the five backing fields only through static get and set accessors. The accessors go
 * through the OpenAccess state manager when one is attached and use the plain fields otherwise.
 * The static constructor registers the five fields with the OpenAccess registry in a fixed order,
 * and every accessor, ReplaceField and ProvideField uses that order as a slot offset on top of the
 * fields inherited from ARElement. ReadFromXml and WriteToXml handle the same five members in the
 * same element order, so the two methods must be changed together.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FormulaLanguage;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Implementation;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap;
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.CommonConstraint;
    using torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Impl;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    
    
    /// <summary>
    /// '<see cref="SwcBswMapping"/>' represents the mapping of SW components and BSW modules via the RTE to
    /// a VFB system description.
    /// Tags: atp:recommendedPackage=SwcBswMappings
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextID(101u, 1000u, 127)]
    public class SwcBswMapping : ARElement, ISwcBswMapping
    {
        /// <summary>
        /// Persistent slot 0 holds the reference to the BSW internal behavior. It is read and
        /// written only through OpenAccessEnhancedGetbswBehaviorRef and
        /// OpenAccessEnhancedSetbswBehaviorRef, so an attached state manager sees every access.
        /// </summary>
        private ObjectReference bswBehaviorRef;
        
        /// <summary>
        /// Cache for the BswBehaviorRef descriptor. It stays null until the property is first read
        /// and is then reused for the life of the object. It is not in the registration array, so
        /// the persistence layer does not manage it.
        /// </summary>
        private IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior> bswBehaviorRefDescriptor;
        
        /// <summary>
        /// Cached descriptor for RunnableMappings, built on first access and not persisted.
        /// </summary>
        private ICreateableListDescriptor<ISwcBswRunnableMapping> runnableMappingsDescriptor;
        
        /// <summary>
        /// Persistent slot 2 holds the reference to the SWC internal behavior and is accessed
        /// through the swcBehaviorRef static accessors.
        /// </summary>
        private ObjectReference swcBehaviorRef;
        
        /// <summary>
        /// Cached descriptor for SwcBehaviorRef, built on first access and not persisted.
        /// </summary>
        private IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> swcBehaviorRefDescriptor;
        
        /// <summary>
        /// Cached descriptor for SynchronizedModeGroups, built on first access and not persisted.
        /// </summary>
        private ICreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype> synchronizedModeGroupsDescriptor;
        
        /// <summary>
        /// Cached descriptor for SynchronizedTriggers, built on first access and not persisted.
        /// </summary>
        private ICreateableListDescriptor<ISwcBswSynchronizedTrigger> synchronizedTriggersDescriptor;
        
        /// <summary>
        /// Persistent slot 1. It starts as an empty list, so an object that was never attached to a
        /// state manager can take new mappings at once. Once the object is managed,
        /// OpenAccessEnhancedReplaceField may put a different list instance here.
        /// </summary>
        private IList<SwcBswRunnableMapping> runnableMappings = new List<SwcBswRunnableMapping>();
        
        /// <summary>
        /// Persistent slot 3 starts as an empty list, for the same reason as runnableMappings.
        /// </summary>
        private IList<SwcBswSynchronizedModeGroupPrototype> synchronizedModeGroups = new List<SwcBswSynchronizedModeGroupPrototype>();
        
        /// <summary>
        /// Persistent slot 4 starts as an empty list, for the same reason as runnableMappings.
        /// </summary>
        private IList<SwcBswSynchronizedTrigger> synchronizedTriggers = new List<SwcBswSynchronizedTrigger>();
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwcBswMapping()
        {
            // This class has five persistent fields of its own. The number must match the length
            // of the registration array below and the cases 0 to 4 in ReplaceField and
            // ProvideField.
            OpenAccessEnhancedSlotCount = 5;
            // Own slots are numbered after all fields managed by ARElement, so this offset is
            // added to every local index. For example, if ARElement manages N fields,
            // synchronizedTriggers gets absolute number N + 4.
            OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
            // The array position is the local slot number. The accessors hard-code the same
            // positions: bswBehaviorRef 0, runnableMappings 1, swcBehaviorRef 2,
            // synchronizedModeGroups 3 and synchronizedTriggers 4. Reordering entries here means
            // updating all of them.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfoARElement = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // Fields are found by their private name through reflection. If a backing field is
            // renamed and this string is not, GetField returns null for that entry.
            fieldInfoARElement[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswMapping).GetField("bswBehaviorRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "BswBehaviorRef");
            fieldInfoARElement[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswMapping).GetField("runnableMappings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RunnableMappings");
            fieldInfoARElement[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswMapping).GetField("swcBehaviorRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwcBehaviorRef");
            fieldInfoARElement[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswMapping).GetField("synchronizedModeGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SynchronizedModeGroups");
            fieldInfoARElement[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswMapping).GetField("synchronizedTriggers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SynchronizedTriggers");
            // ARElement is registered as the persistent superclass, which matches the inherited
            // field count read above.
            System.Type superClass = typeof(ARElement);
            System.Type supportedInterfaces = null;
            // Registers the type with its field list, its superclass and the factory that creates
            // empty instances. No extra interfaces are passed.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcBswMapping), supportedInterfaces, fieldInfoARElement, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        
        /// <summary>
        /// '<see cref="SwcBswMapping"/>' represents the mapping of SW components and BSW modules via the RTE to
        /// a VFB system description.
        /// Tags: atp:recommendedPackage=SwcBswMappings
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SwcBswMapping()
        {
        }
        
        /// <summary>
        /// Constructor to create a new element
        /// </summary>
        /// <param name="owner">Owner of the new element</param>
        /// <exception cref="ArgumentNullException">owner == null</exception>
        public SwcBswMapping(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, SwcBswMapping.DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Base text given to ElementNameHelper when the owner-only constructor builds a name for a
        /// new element.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "SwcBswMapping";
            }
        }
        
        /// <summary>
        /// Constructor to create a new element
        /// </summary>
        /// <param name="name">Name of the Element</param>
        /// <param name="owner">Owner of the new element</param>
        /// <exception cref="ArgumentException">name == null or empty</exception>
        /// <exception cref="ArgumentNullException">owner == null</exception>
        public SwcBswMapping(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Copy-Constructor
        /// </summary>
        /// <param name="source">Source to copy from</param>
        /// <param name="newOwner">New owner of the Element</param>
        /// <param name="copyProtocol">Protocol for copying element properties</param>
        /// <exception cref="ArgumentNullException">source == null or copyProtocl == null</exception>
        protected SwcBswMapping(SwcBswMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gets a reference to the property '<see cref="BswBehaviorRef"/>'.
        /// 
        /// Variation level of Reference to the BswInternalBehavior which defines the behavior
        /// of the BSW module.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior> BswBehaviorRef
        {
            get
            {
                // The descriptor is built once and cached. Its delegates only cast the owner back
                // and call the static accessors, so every read through the descriptor fetches the
                // current backing value.
                if ((this.bswBehaviorRefDescriptor == null))
                {
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior>.Checks bswBehaviorRefChecks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior>.Checks();
                    // The owner and a get and a set delegate are passed in. Each delegate casts
                    // the BaseElement back to SwcBswMapping, so descriptor reads and writes pass
                    // through the accessors that know about the state manager.
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior> newBswBehaviorRefVariable = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior.IBswInternalBehavior>("BswBehaviorRef", this, ((Func<BaseElement, ObjectReference>)((BaseElement owner) => SwcBswMapping.OpenAccessEnhancedGetbswBehaviorRef(((SwcBswMapping)(owner))))),
                                ((Action<BaseElement, ObjectReference>)((BaseElement owner, ObjectReference value) => SwcBswMapping.OpenAccessEnhancedSetbswBehaviorRef(((SwcBswMapping)(owner)), value))), bswBehaviorRefChecks, true, true);
                    this.bswBehaviorRefDescriptor = newBswBehaviorRefVariable;
                }
                return this.bswBehaviorRefDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a reference to the property '<see cref="RunnableMappings"/>'.
        /// 
        /// This the aggregation the SwcBswRunnableMapping
        /// Stereotypes: atpSplitable; atpSplitable; atpVariation
        /// Tags: atp.Splitkey=runnableMappings.shortName, runnableMappings, atp.Splitkey=runnableMappings.variationPoint.shortLabel, atp.Status=draft
        /// </summary>
        public ICreateableListDescriptor<ISwcBswRunnableMapping> RunnableMappings
        {
            get
            {
                // The descriptor is created once, on first access. Besides the list getter, it
                // receives a factory delegate that builds a new SwcBswRunnableMapping owned by
                // this mapping. AddNew in ReadFromXml goes through that factory.
                if ((this.runnableMappingsDescriptor == null))
                {
                    CreateableListDescriptor<ISwcBswRunnableMapping, SwcBswRunnableMapping>.Checks runnableMappingsChecks = new CreateableListDescriptor<ISwcBswRunnableMapping, SwcBswRunnableMapping>.Checks();
                    CreateableListDescriptor<ISwcBswRunnableMapping, SwcBswRunnableMapping> newRunnableMappingsVariable = new CreateableListDescriptor<ISwcBswRunnableMapping, SwcBswRunnableMapping>("RunnableMappings", this, ((Func<BaseElement, IList<SwcBswRunnableMapping>>)((BaseElement owner) => SwcBswMapping.OpenAccessEnhancedGetrunnableMappings(((SwcBswMapping)(owner))))),
                                ((Func<BaseElement, SwcBswRunnableMapping>)((BaseElement owner) => new SwcBswRunnableMapping(((SwcBswMapping)(owner))))), runnableMappingsChecks, true, null, 0, 255);
                    this.runnableMappingsDescriptor = newRunnableMappingsVariable;
                }
                return this.runnableMappingsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a reference to the property '<see cref="SwcBehaviorRef"/>'.
        /// 
        /// SwcInternalBehavior of the designated SwcImplementation for which the BswModuleEntities
        /// are linked.
        /// </summary>
        [UncheckedGetter()]
        public IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> SwcBehaviorRef
        {
            get
            {
                // Same lazy pattern as BswBehaviorRef, here bound to slot 2 through the
                // swcBehaviorRef accessors.
                if ((this.swcBehaviorRefDescriptor == null))
                {
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>.Checks swcBehaviorRefChecks = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>.Checks();
                    ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior> newSwcBehaviorRefVariable = new ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior>("SwcBehaviorRef", this, ((Func<BaseElement, ObjectReference>)((BaseElement owner) => SwcBswMapping.OpenAccessEnhancedGetswcBehaviorRef(((SwcBswMapping)(owner))))),
                                ((Action<BaseElement, ObjectReference>)((BaseElement owner, ObjectReference value) => SwcBswMapping.OpenAccessEnhancedSetswcBehaviorRef(((SwcBswMapping)(owner)), value))), swcBehaviorRefChecks, true, true);
                    this.swcBehaviorRefDescriptor = newSwcBehaviorRefVariable;
                }
                return this.swcBehaviorRefDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a reference to the property '<see cref="SynchronizedModeGroups"/>'.
        /// 
        /// This list is used to represent that a mode group prototype of the BSW module is synchronized
        /// with another mode group prototype which may belong to the SWC
        /// (i.e. mode arbitration happens via a mode manager).
        /// Stereotypes: atpSplitable; atpSplitable; atpVariation
        /// Tags: atp.Splitkey=synchronizedModeGroups.shortName, atp.Splitkey=synchronizedModeGroups.variationPoint.shortLabel, synchronizedModeGroups, atp.Status=draft
        /// </summary>
        public ICreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype> SynchronizedModeGroups
        {
            get
            {
                // Same lazy pattern as RunnableMappings. Its factory creates
                // SwcBswSynchronizedModeGroupPrototype children owned by this mapping, and the
                // list is read through the slot 3 accessor.
                if ((this.synchronizedModeGroupsDescriptor == null))
                {
                    CreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype, SwcBswSynchronizedModeGroupPrototype>.Checks synchronizedModeGroupsChecks = new CreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype, SwcBswSynchronizedModeGroupPrototype>.Checks();
                    CreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype, SwcBswSynchronizedModeGroupPrototype> newSynchronizedModeGroupsVariable = new CreateableListDescriptor<ISwcBswSynchronizedModeGroupPrototype, SwcBswSynchronizedModeGroupPrototype>("SynchronizedModeGroups", this, ((Func<BaseElement, IList<SwcBswSynchronizedModeGroupPrototype>>)((BaseElement owner) => SwcBswMapping.OpenAccessEnhancedGetsynchronizedModeGroups(((SwcBswMapping)(owner))))),
                                ((Func<BaseElement, SwcBswSynchronizedModeGroupPrototype>)((BaseElement owner) => new SwcBswSynchronizedModeGroupPrototype(((SwcBswMapping)(owner))))), synchronizedModeGroupsChecks, true, null, 0, 255);
                    this.synchronizedModeGroupsDescriptor = newSynchronizedModeGroupsVariable;
                }
                return this.synchronizedModeGroupsDescriptor;
            }
        }
        
        /// <summary>
        /// Gets a reference to the property '<see cref="SynchronizedTriggers"/>'.
        /// 
        /// This the list of SwcBswSynchronizedTriggers
        /// Stereotypes: atpSplitable; atpSplitable; atpVariation
        /// Tags: atp.Splitkey=synchronizedTriggers.shortName, synchronizedTriggers, atp.Splitkey=synchronizedTriggers.variationPoint.shortLabel, atp.Status=draft
        /// </summary>
        public ICreateableListDescriptor<ISwcBswSynchronizedTrigger> SynchronizedTriggers
        {
            get
            {
                // Same lazy pattern as RunnableMappings. Its factory creates
                // SwcBswSynchronizedTrigger children owned by this mapping, and the list is read
                // through the slot 4 accessor.
                if ((this.synchronizedTriggersDescriptor == null))
                {
                    CreateableListDescriptor<ISwcBswSynchronizedTrigger, SwcBswSynchronizedTrigger>.Checks synchronizedTriggersChecks = new CreateableListDescriptor<ISwcBswSynchronizedTrigger, SwcBswSynchronizedTrigger>.Checks();
                    CreateableListDescriptor<ISwcBswSynchronizedTrigger, SwcBswSynchronizedTrigger> newSynchronizedTriggersVariable = new CreateableListDescriptor<ISwcBswSynchronizedTrigger, SwcBswSynchronizedTrigger>("SynchronizedTriggers", this, ((Func<BaseElement, IList<SwcBswSynchronizedTrigger>>)((BaseElement owner) => SwcBswMapping.OpenAccessEnhancedGetsynchronizedTriggers(((SwcBswMapping)(owner))))),
                                ((Func<BaseElement, SwcBswSynchronizedTrigger>)((BaseElement owner) => new SwcBswSynchronizedTrigger(((SwcBswMapping)(owner))))), synchronizedTriggersChecks, true, null, 0, 255);
                    this.synchronizedTriggersDescriptor = newSynchronizedTriggersVariable;
                }
                return this.synchronizedTriggersDescriptor;
            }
        }
        
        /// <summary>
        /// Copy support creates the new element through the protected copy constructor. That
        /// constructor copies nothing itself and leaves all copying to the ARElement base and the
        /// copy protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SwcBswMapping(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first because WriteToXml writes it first. The members of this
            // class follow in the fixed order BSW-BEHAVIOR-REF, RUNNABLE-MAPPINGS,
            // SWC-BEHAVIOR-REF, SYNCHRONIZED-MODE-GROUPS, SYNCHRONIZED-TRIGGERS.
            base.ReadFromXml(reader, header);
            // Each member is cleared before its element is looked for, so a member whose element
            // is missing ends up empty rather than keeping earlier values. Each IsStartElement
            // test looks only at the current node, so an element that appears out of the fixed
            // order is not picked up at this point.
            this.BswBehaviorRef.Clear();
            if (reader.IsStartElement("BSW-BEHAVIOR-REF", reader.NamespaceURI))
            {
                string readGuid;
                string readPath;
                // The read helper returns the reference and passes out the GUID and the path, and
                // Set stores all three together.
                BswBehaviorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out readGuid, out readPath), readGuid, readPath);
            }
            this.RunnableMappings.Clear();
            if (reader.IsStartElement("RUNNABLE-MAPPINGS", reader.NamespaceURI))
            {
                // An empty element has no children and no end tag, so it is
                // skipped in one step instead of being read into.
                if ((reader.IsEmptyElement == false))
                {
                    // Steps onto the first child. MoveToContent then skips whitespace and similar
                    // nodes, so the loop test sees a real content node.
                    reader.Read();
                    reader.MoveToContent();
                    // Loops until the end tag of the container. Child tag names are not checked,
                    // so every child element becomes one new list entry.
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        // AddNew runs the factory given to the descriptor. It creates a mapping
                        // owned by this element and appends it before the child's content is read
                        // into it.
                        ARObject readObjectrunnableMappings = ((ARObject)(this.RunnableMappings.AddNew()));
                        readObjectrunnableMappings.ReadFromXml(reader);
                        // The loop depends on this call moving the reader forward after each
                        // child. Without that, the end-tag test would never be reached.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the container's end tag, so the next IsStartElement test sees the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // An empty container leaves the list empty, which is the same result as a
                    // missing element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            this.SwcBehaviorRef.Clear();
            if (reader.IsStartElement("SWC-BEHAVIOR-REF", reader.NamespaceURI))
            {
                string readGuid_1;
                string readPath_1;
                // Same read as the BSW reference, with its own out variables for GUID and path.
                SwcBehaviorRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out readGuid_1, out readPath_1), readGuid_1, readPath_1);
            }
            this.SynchronizedModeGroups.Clear();
            if (reader.IsStartElement("SYNCHRONIZED-MODE-GROUPS", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement == false))
                {
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        // Same child loop as RUNNABLE-MAPPINGS, except that each child becomes a
                        // new SwcBswSynchronizedModeGroupPrototype owned by this mapping.
                        ARObject readObjectsynchronizedModeGroups = ((ARObject)(this.SynchronizedModeGroups.AddNew()));
                        readObjectsynchronizedModeGroups.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            this.SynchronizedTriggers.Clear();
            if (reader.IsStartElement("SYNCHRONIZED-TRIGGERS", reader.NamespaceURI))
            {
                if ((reader.IsEmptyElement == false))
                {
                    reader.Read();
                    reader.MoveToContent();
                    while ((reader.NodeType != XmlNodeType.EndElement))
                    {
                        // Same child loop as RUNNABLE-MAPPINGS, except that each child becomes a
                        // new SwcBswSynchronizedTrigger owned by this mapping.
                        ARObject readObjectsynchronizedTriggers = ((ARObject)(this.SynchronizedTriggers.AddNew()));
                        readObjectsynchronizedTriggers.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
        }
        
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, and the members follow in the same order that
            // ReadFromXml expects.
            base.WriteToXml(writer);
            // A null reference writes nothing. A non-null reference is written only when its
            // export path is not empty, so a reference without a path is left out of the output.
            if ((SwcBswMapping.OpenAccessEnhancedGetbswBehaviorRef(this) != null))
            {
                ObjectReferenceState referenceStateBswBehaviorRef = SwcBswMapping.OpenAccessEnhancedGetbswBehaviorRef(this).ReferenceState;
                ARPathExportInformation exportInfoBswBehaviorRef = referenceStateBswBehaviorRef.ExportInformation;
                if ((string.IsNullOrEmpty(exportInfoBswBehaviorRef.Path) == false))
                {
                    XmlReaderHelper.WriteObjectReference(writer, SwcBswMapping.OpenAccessEnhancedGetbswBehaviorRef(this), "BSW-BEHAVIOR-REF");
                }
            }
            // An empty list writes no wrapper element. When the file is read back, the missing
            // element leaves the cleared list empty, so empty lists come back empty.
            if ((this.RunnableMappings.Count > 0))
            {
                writer.WriteStartElement("RUNNABLE-MAPPINGS");
                foreach (SwcBswRunnableMapping containedelement in this.RunnableMappings)
                {
                    // Each child gets its own wrapper element here, and the child's WriteToXml
                    // writes only what goes inside it. ReadFromXml does not check this wrapper
                    // name.
                    writer.WriteStartElement("SWC-BSW-RUNNABLE-MAPPING");
                    containedelement.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Same rule as for the BSW reference: nothing is written when the reference is null or
            // when its export path is null or empty.
            if ((SwcBswMapping.OpenAccessEnhancedGetswcBehaviorRef(this) != null))
            {
                if ((string.IsNullOrEmpty(SwcBswMapping.OpenAccessEnhancedGetswcBehaviorRef(this).ReferenceState.ExportInformation.Path) == false))
                {
                    XmlReaderHelper.WriteObjectReference(writer, SwcBswMapping.OpenAccessEnhancedGetswcBehaviorRef(this), "SWC-BEHAVIOR-REF");
                }
            }
            // Written only when there is at least one entry. Each entry is wrapped in
            // SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE.
            if ((this.SynchronizedModeGroups.Count > 0))
            {
                writer.WriteStartElement("SYNCHRONIZED-MODE-GROUPS");
                foreach (SwcBswSynchronizedModeGroupPrototype containedelement_1 in this.SynchronizedModeGroups)
                {
                    writer.WriteStartElement("SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE");
                    containedelement_1.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Written only when there is at least one entry. Each entry is wrapped in
            // SWC-BSW-SYNCHRONIZED-TRIGGER.
            if ((this.SynchronizedTriggers.Count > 0))
            {
                writer.WriteStartElement("SYNCHRONIZED-TRIGGERS");
                foreach (SwcBswSynchronizedTrigger containedelement_2 in this.SynchronizedTriggers)
                {
                    writer.WriteStartElement("SWC-BSW-SYNCHRONIZED-TRIGGER");
                    containedelement_2.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Number of persistent fields managed by ARElement. It is set once in the static
        /// constructor and added to every local slot number.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Number of persistent fields this class adds, set to 5 in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetbswBehaviorRef(SwcBswMapping owner)
        {
            // With no state manager the object is transient, and the plain field holds the only
            // value.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Absolute slot number: local position 0 plus the inherited count.
                int index = (0 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount);
                // When the slot is not loaded yet, the state manager is asked for the value and
                // given the current field value. A loaded slot is returned straight from the
                // field.
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, index, owner.bswBehaviorRef)));
                }
            }
            return owner.bswBehaviorRef;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbswBehaviorRef(SwcBswMapping owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // The state manager receives both the old and the new value. Because of the early
                // return, this method does not assign the field itself on this path.
                sm.SetObjectField(owner, (0 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount), owner.bswBehaviorRef, value);
                return;
            }
            // A transient object keeps the value only in the field.
            owner.bswBehaviorRef = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SwcBswRunnableMapping> OpenAccessEnhancedGetrunnableMappings(SwcBswMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Local slot 1 must match position 1 in the registration array.
                int index = (1 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    // The state manager returns the list it holds for this slot, which need not be
                    // the instance created by the field initializer.
                    return ((IList<SwcBswRunnableMapping>)(sm.GetObjectField(owner, index, owner.runnableMappings)));
                }
            }
            return owner.runnableMappings;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrunnableMappings(SwcBswMapping owner, IList<SwcBswRunnableMapping> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Slot 1 write goes through the state manager when the object is managed.
                sm.SetObjectField(owner, (1 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount), owner.runnableMappings, value);
                return;
            }
            owner.runnableMappings = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetswcBehaviorRef(SwcBswMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Local slot 2 must match position 2 in the registration array.
                int index = (2 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((ObjectReference)(sm.GetObjectField(owner, index, owner.swcBehaviorRef)));
                }
            }
            return owner.swcBehaviorRef;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswcBehaviorRef(SwcBswMapping owner, ObjectReference value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Slot 2 write goes through the state manager, with the old and the new reference.
                sm.SetObjectField(owner, (2 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount), owner.swcBehaviorRef, value);
                return;
            }
            owner.swcBehaviorRef = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SwcBswSynchronizedModeGroupPrototype> OpenAccessEnhancedGetsynchronizedModeGroups(SwcBswMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Local slot 3 must match position 3 in the registration array.
                int index = (3 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((IList<SwcBswSynchronizedModeGroupPrototype>)(sm.GetObjectField(owner, index, owner.synchronizedModeGroups)));
                }
            }
            return owner.synchronizedModeGroups;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsynchronizedModeGroups(SwcBswMapping owner, IList<SwcBswSynchronizedModeGroupPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Slot 3 write goes through the state manager when the object is managed.
                sm.SetObjectField(owner, (3 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount), owner.synchronizedModeGroups, value);
                return;
            }
            owner.synchronizedModeGroups = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SwcBswSynchronizedTrigger> OpenAccessEnhancedGetsynchronizedTriggers(SwcBswMapping owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Local slot 4 must match position 4 in the registration array.
                int index = (4 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((IList<SwcBswSynchronizedTrigger>)(sm.GetObjectField(owner, index, owner.synchronizedTriggers)));
                }
            }
            return owner.synchronizedTriggers;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsynchronizedTriggers(SwcBswMapping owner, IList<SwcBswSynchronizedTrigger> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Slot 4 write goes through the state manager when the object is managed.
                sm.SetObjectField(owner, (4 + SwcBswMapping.OpenAccessEnhancedInheritedFieldCount), owner.synchronizedTriggers, value);
                return;
            }
            owner.synchronizedTriggers = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the absolute field number back into a local slot. With N inherited fields,
            // number N+3 gives case 3. Any number below N gives a negative value and falls through
            // to the base class.
            switch ((fieldNumber - SwcBswMapping.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // The state manager supplies the value, and it is stored straight into the
                    // field. The setter accessor is bypassed, so the value is not passed back to
                    // the manager as a write.
                    this.bswBehaviorRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.runnableMappings = ((IList<SwcBswRunnableMapping>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.swcBehaviorRef = ((ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 3:
                    this.synchronizedModeGroups = ((IList<SwcBswSynchronizedModeGroupPrototype>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 4:
                    this.synchronizedTriggers = ((IList<SwcBswSynchronizedTrigger>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                // Any number outside 0 to 4 belongs to an ancestor class and is passed on.
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same mapping from absolute number to local slot as in
            // OpenAccessEnhancedReplaceField, so the two switches must stay aligned.
            switch ((fieldNumber - SwcBswMapping.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Hands over the raw field value rather than going through the get accessor,
                    // which could call back into the state manager.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bswBehaviorRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.runnableMappings);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swcBehaviorRef);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.synchronizedModeGroups);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.synchronizedTriggers);
                    break;
                // Numbers outside this class's five slots are provided by the base class.
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // The registry uses this factory, registered in the static constructor. It calls the
            // constructor kept for ORM use, so this class sets no name or owner on the result.
            return new SwcBswMapping();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total number of managed fields, including ancestors, for example N inherited plus 5.
            // A subclass would use this value as its inherited offset, as this class does with
            // ARElement.
            return (OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The object id is not used here. The instance is created empty, attached to the given
            // state manager, and then has its flags reset.
            SwcBswMapping instance = new SwcBswMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same steps as the overload that takes an object id.
            SwcBswMapping instance = new SwcBswMapping();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone()
        {
            // Relies on the base clone, and no field of this class is changed after copying.
            SwcBswMapping cloned = ((SwcBswMapping)(base.OpenAccessEnhancedMemberwiseClone()));
            return cloned;
        }
    }
}
