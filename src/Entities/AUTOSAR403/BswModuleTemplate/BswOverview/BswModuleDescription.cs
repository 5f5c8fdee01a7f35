/*
 * Holds an optional unsigned module id and nine child lists, and reads and writes them as XML.
 * Public access goes through lazily built descriptors. Their delegates call the static
 * OpenAccessEnhanced accessors, which use the Telerik OpenAccess state manager when one is
 * attached and the plain fields otherwise. ReadFromXml and WriteToXml handle the ten members in
 * the same fixed order, so the two must change together. The accessors, the replace/provide
 * switches and the static registration all share one slot numbering, offset by the inherited field
 * count, and must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswOverview
{
    /// <summary>
    /// Persistent element type registered with OpenAccess in the static constructor. Its state
    /// lives in the private fields below. Callers reach that state through the descriptor
    /// properties, never directly. The OpenAccessEnhanced members let the state manager load,
    /// replace and report each field by slot number.
    /// </summary>
    [ContextID(101, 1000, 101)]
    [Telerik.OpenAccess.Persistent]
    public class BswModuleDescription
      : ARElement,
        IBswModuleDescription
    {
        /// <summary>
        /// Number of managed fields declared by ARElement and its bases, set once in the static
        /// constructor. Every slot number in this class is this value plus a local offset from 0 to
        /// 9. For example, if the base count were 12, moduleId (local 3) would be absolute field
        /// 15.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 10 in the static constructor, matching the ten persistent fields and the ten
        /// entries registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Null means the module id is absent. ReadFromXml resets it to null before looking for
        /// MODULE-ID, and WriteToXml emits MODULE-ID only when it has a value.
        /// </summary>
        private uint? moduleId = default(uint?);
        /// <summary>
        /// Built on first use of ModuleId and then reused, so every caller shares one descriptor
        /// bound to this instance.
        /// </summary>
        private IPrimitiveDescriptor<uint?> moduleIdDescriptor = null;
        /// <summary>
        /// Each child list starts as an empty List so that reads and writes work on a new,
        /// unpersisted object before any state manager is attached. The state manager can later
        /// swap a list in through OpenAccessEnhancedReplaceField.
        /// </summary>
        private IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation> bswModuleDocumentations = new List<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>();
        /// <summary>
        /// Each list descriptor field follows the same pattern as moduleIdDescriptor: it is null
        /// until its property is first read, then built once and cached.
        /// </summary>
        private ICreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation> bswModuleDocumentationsDescriptor = null;
        private IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> providedEntrys = new List<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>();
        private ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> providedEntrysDescriptor = null;
        private IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> outgoingCallbacks = new List<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>();
        private ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> outgoingCallbacksDescriptor = null;
        private IList<BswModuleTemplate.BswInterfaces.BswModuleDependency> bswModuleDependencys = new List<BswModuleTemplate.BswInterfaces.BswModuleDependency>();
        private ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency> bswModuleDependencysDescriptor = null;
        private IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> providedModeGroups = new List<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>();
        private ICreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> providedModeGroupsDescriptor = null;
        private IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> requiredModeGroups = new List<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>();
        private ICreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> requiredModeGroupsDescriptor = null;
        private IList<CommonStructure.TriggerDeclaration.Trigger> releasedTriggers = new List<CommonStructure.TriggerDeclaration.Trigger>();
        private ICreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger> releasedTriggersDescriptor = null;
        private IList<CommonStructure.TriggerDeclaration.Trigger> requiredTriggers = new List<CommonStructure.TriggerDeclaration.Trigger>();
        private ICreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger> requiredTriggersDescriptor = null;
        private IList<BswModuleTemplate.BswBehavior.BswInternalBehavior> internalBehaviors = new List<BswModuleTemplate.BswBehavior.BswInternalBehavior>();
        private ICreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior> internalBehaviorsDescriptor = null;

        /// <summary>
        /// Parameterless constructor kept for the persistence layer only.
        /// OpenAccessEnhancedCreateInstance and both OpenAccessEnhancedNewInstance overloads use it
        /// to build empty shells that the state manager then fills.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswModuleDescription()
            : base()
        { }

        /// <summary>
        /// Builds a name from DefaultName through ElementNameHelper.CreateNewDefaultName, given the
        /// owner, before chaining to the named constructor. A caller therefore gets a generated
        /// name without supplying one.
        /// </summary>
        public BswModuleDescription(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Base text handed to ElementNameHelper when no explicit name is given.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswModuleDescription";
            }
        }

        /// <summary>
        /// Passes the name and owner straight to ARElement. None of this class's own fields are set
        /// here beyond their initializers.
        /// </summary>
        public BswModuleDescription(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy. It forwards the source, new
        /// owner and copy protocol to ARElement.
        /// </summary>
        protected BswModuleDescription(BswModuleDescription source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Exposes the module id as a descriptor instead of a raw property. The getter delegate
        /// reads through OpenAccessEnhancedGetmoduleId and the setter through
        /// OpenAccessEnhancedSetmoduleId, so a value set here reaches the state manager when one is
        /// attached. ReadFromXml uses this descriptor's Set to assign and to reset the id.
        /// </summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> ModuleId
        {
            get
            {
                if (this.moduleIdDescriptor == null)
                {
                    PrimitiveDescriptor<uint?>.Checks _checks = new PrimitiveDescriptor<uint?>.Checks();
                    // The delegates receive the owner as a BaseElement and cast it back, so the
                    // descriptor can serve only a BswModuleDescription.
                    PrimitiveDescriptor<uint?> d = new PrimitiveDescriptor<uint?>("ModuleId", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetmoduleId((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner, uint? value)
                      {
                          OpenAccessEnhancedSetmoduleId((BswModuleDescription)owner, value);
                      }
                    , _checks, true, true);
                    // Caching the descriptor means later reads skip construction and return the
                    // same object.
                    this.moduleIdDescriptor = d;
                }
                return this.moduleIdDescriptor;
            }
        }

        /// <summary>
        /// List descriptor over bswModuleDocumentations. It is built once, with a getter delegate
        /// that goes through OpenAccessEnhancedGetbswModuleDocumentations and a factory delegate
        /// that creates a new SwComponentDocumentation owned by this description. ReadFromXml calls
        /// AddNew and Clear on it, and WriteToXml enumerates it.
        /// </summary>
        public ICreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation> BswModuleDocumentations
        {
            get
            {
                if (this.bswModuleDocumentationsDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation, SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>.Checks _checks = new CreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation, SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>.Checks();
                    // The descriptor is typed by the interface for callers and by the concrete
                    // class for storage, which is why ReadFromXml and WriteToXml can cast its
                    // items to the concrete type.
                    CreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation, SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation> d = new CreateableListDescriptor<SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation, SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>("BswModuleDocumentations", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetbswModuleDocumentations((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          // The factory passes this description as the owner of the new child, so
                          // each created item is parented here.
                          return new SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.bswModuleDocumentationsDescriptor = d;
                }
                return this.bswModuleDocumentationsDescriptor;
            }
        }

        /// <summary>
        /// Same pattern over providedEntrys, with BswModuleEntryRefConditional items created with
        /// this description as owner. OutgoingCallbacks uses the same item type but its own list
        /// and slot.
        /// </summary>
        public ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> ProvidedEntrys
        {
            get
            {
                if (this.providedEntrysDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>.Checks _checks = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>.Checks();
                    CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> d = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>("ProvidedEntrys", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetprovidedEntrys((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.providedEntrysDescriptor = d;
                }
                return this.providedEntrysDescriptor;
            }
        }

        /// <summary>
        /// Separate descriptor over outgoingCallbacks. Its items share a type and an XML item tag
        /// with ProvidedEntrys, and only the wrapper element tells the two apart.
        /// </summary>
        public ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional> OutgoingCallbacks
        {
            get
            {
                if (this.outgoingCallbacksDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>.Checks _checks = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>.Checks();
                    CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> d = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleEntryRefConditional, BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>("OutgoingCallbacks", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetoutgoingCallbacks((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.outgoingCallbacksDescriptor = d;
                }
                return this.outgoingCallbacksDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over bswModuleDependencys. Unlike the three lists above, ReadFromXml matches
        /// its items by short name, and it relies on IsDefaultSorting and TryMove for ordering.
        /// </summary>
        public ICreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency> BswModuleDependencys
        {
            get
            {
                if (this.bswModuleDependencysDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency, BswModuleTemplate.BswInterfaces.BswModuleDependency>.Checks _checks = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency, BswModuleTemplate.BswInterfaces.BswModuleDependency>.Checks();
                    CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency, BswModuleTemplate.BswInterfaces.BswModuleDependency> d = new CreateableListDescriptor<BswModuleTemplate.BswInterfaces.IBswModuleDependency, BswModuleTemplate.BswInterfaces.BswModuleDependency>("BswModuleDependencys", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetbswModuleDependencys((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new BswModuleTemplate.BswInterfaces.BswModuleDependency((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.bswModuleDependencysDescriptor = d;
                }
                return this.bswModuleDependencysDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over providedModeGroups. Items are ModeDeclarationGroupPrototype instances,
        /// read by short name like BswModuleDependencys.
        /// </summary>
        public ICreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> ProvidedModeGroups
        {
            get
            {
                if (this.providedModeGroupsDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>.Checks _checks = new CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>.Checks();
                    CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> d = new CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>("ProvidedModeGroups", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetprovidedModeGroups((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.providedModeGroupsDescriptor = d;
                }
                return this.providedModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over requiredModeGroups. It has the same item type as ProvidedModeGroups but
        /// its own field and slot 8.
        /// </summary>
        public ICreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype> RequiredModeGroups
        {
            get
            {
                if (this.requiredModeGroupsDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>.Checks _checks = new CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>.Checks();
                    CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> d = new CreateableListDescriptor<CommonStructure.ModeDeclaration.IModeDeclarationGroupPrototype, CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>("RequiredModeGroups", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetrequiredModeGroups((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.requiredModeGroupsDescriptor = d;
                }
                return this.requiredModeGroupsDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over releasedTriggers, with Trigger items read by short name.
        /// </summary>
        public ICreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger> ReleasedTriggers
        {
            get
            {
                if (this.releasedTriggersDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>.Checks _checks = new CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>.Checks();
                    CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger> d = new CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>("ReleasedTriggers", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetreleasedTriggers((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new CommonStructure.TriggerDeclaration.Trigger((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.releasedTriggersDescriptor = d;
                }
                return this.releasedTriggersDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over requiredTriggers. It shares the Trigger type and the TRIGGER XML tag
        /// with ReleasedTriggers.
        /// </summary>
        public ICreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger> RequiredTriggers
        {
            get
            {
                if (this.requiredTriggersDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>.Checks _checks = new CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>.Checks();
                    CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger> d = new CreateableListDescriptor<CommonStructure.TriggerDeclaration.ITrigger, CommonStructure.TriggerDeclaration.Trigger>("RequiredTriggers", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetrequiredTriggers((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new CommonStructure.TriggerDeclaration.Trigger((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.requiredTriggersDescriptor = d;
                }
                return this.requiredTriggersDescriptor;
            }
        }

        /// <summary>
        /// Descriptor over internalBehaviors. The factory creates BswInternalBehavior children
        /// owned by this description.
        /// </summary>
        public ICreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior> InternalBehaviors
        {
            get
            {
                if (this.internalBehaviorsDescriptor == null)
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior, BswModuleTemplate.BswBehavior.BswInternalBehavior>.Checks _checks = new CreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior, BswModuleTemplate.BswBehavior.BswInternalBehavior>.Checks();
                    CreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior, BswModuleTemplate.BswBehavior.BswInternalBehavior> d = new CreateableListDescriptor<BswModuleTemplate.BswBehavior.IBswInternalBehavior, BswModuleTemplate.BswBehavior.BswInternalBehavior>("InternalBehaviors", this, delegate (BaseElement owner)
                    {
                        return OpenAccessEnhancedGetinternalBehaviors((BswModuleDescription)owner);
                    }
                    , delegate (BaseElement owner)
                      {
                          return new BswModuleTemplate.BswBehavior.BswInternalBehavior((BswModuleDescription)owner);
                      }
                    , _checks, true);
                    this.internalBehaviorsDescriptor = d;
                }
                return this.internalBehaviorsDescriptor;
            }
        }

        /// <summary>
        /// Copy hook called by the copy machinery. It hands this instance, the new owner and the
        /// protocol to the protected copy constructor.
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new BswModuleDescription(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the child elements of an already opened element, in a fixed order: MODULE-ID, then
        /// the three plain lists, then the six lists matched by short name. Each branch checks only
        /// the reader's current element, so an element that appears out of this order is not picked
        /// up by its branch. Members whose element is missing end up null, cleared, or passed to
        /// DeleteUntouched.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // ARElement reads its own leading content first, which leaves the reader on the first
            // child that belongs to this class.
            base.ReadFromXml(reader, header);
            // Resets the id before looking for the element, so input without MODULE-ID leaves the
            // id null rather than keeping an older value.
            this.ModuleId.Set(null);
            if (reader.IsStartElement("MODULE-ID", reader.NamespaceURI))
            {
                // A self-closing MODULE-ID with no attributes is skipped and leaves the id null.
                // Any other form, including an empty element that has attributes, goes to
                // ReadCustomUInt.
                if (reader.IsEmptyElement && !reader.HasAttributes)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // The parsed value is stored through the descriptor, so it passes through
                    // OpenAccessEnhancedSetmoduleId.
                    this.ModuleId.Set(XmlReaderHelper.ReadCustomUInt(reader));
                }
            }
            // Documentation items carry no identity used here, so the list is emptied and rebuilt
            // from the input. Existing child objects are not reused.
            this.BswModuleDocumentations.Clear();
            if (reader.IsStartElement("BSW-MODULE-DOCUMENTATIONS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps inside the wrapper and skips whitespace, so the loop below starts on
                    // the first child or on the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    ARObject _arObject;
                    // One new item is created per child element until the wrapper's end tag is
                    // reached. A wrapper with only whitespace inside yields an empty list.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        _arObject = (ARObject)this.BswModuleDocumentations.AddNew();
                        _arObject.ReadFromXml(reader);
                        // Advances past the child just read, so the next pass sees either the next
                        // sibling or the end tag.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    // Moves past the wrapper's end tag to the next member's element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-and-rebuild read as the documentations, for PROVIDED-ENTRYS.
            this.ProvidedEntrys.Clear();
            if (reader.IsStartElement("PROVIDED-ENTRYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    ARObject _arObject;
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        _arObject = (ARObject)this.ProvidedEntrys.AddNew();
                        _arObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Same clear-and-rebuild read for OUTGOING-CALLBACKS, into its own list.
            this.OutgoingCallbacks.Clear();
            if (reader.IsStartElement("OUTGOING-CALLBACKS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    ARObject _arObject;
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        _arObject = (ARObject)this.OutgoingCallbacks.AddNew();
                        _arObject.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Dependencies are not cleared first. Each child's identifiable header is read, and
            // its short name is looked up in the existing list. A match is reused, keeping its
            // object identity. A name that is not found gets a new item from AddNew. Each item is
            // flagged TouchedByXmlRead and then read from the header onward.
            if (reader.IsStartElement("BSW-MODULE-DEPENDENCYS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    // ReadIdentifiableHeader returns null when no further child header is found,
                    // which ends the loop. The next header is read at the end of each pass.
                    IdentifiableHeader bswModuleDependencysHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (bswModuleDependencysHeader != null)
                    {
                        int index;
                        // Lookup is by short name, and index receives the item's current position,
                        // which the ordering step below compares with the position in the input.
                        _arObject = XmlReaderHelper.TryGetByShortName(this.BswModuleDependencys, bswModuleDependencysHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.BswModuleDependencys.AddNew();
                        }
                        else
                        {
                            // Reorders only when the list is not in default sorting. For example,
                            // with existing items [A, B, C] and input order C, A: C is found at
                            // index 2 while sortIndex is 0, so it moves to 0, giving [C, A, B]. A
                            // is then at index 1 with sortIndex 1, so it stays.
                            if (!this.BswModuleDependencys.IsDefaultSorting && sortIndex != index)
                            {
                                this.BswModuleDependencys.TryMove((BswModuleTemplate.BswInterfaces.BswModuleDependency)_arObject, sortIndex);
                            }
                        }
                        // sortIndex counts every child read, both new and reused, so it always
                        // equals the input position of the next child.
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        // The already read header is passed in, so the child continues after it
                        // instead of reading it again.
                        _arObject.ReadFromXml(reader, bswModuleDependencysHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        // Fetches the next sibling's header. A null result ends the loop, and the
                        // skip below then leaves the wrapper.
                        bswModuleDependencysHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // Runs whether or not BSW-MODULE-DEPENDENCYS was present, and after the loop has
            // flagged each item it read. The other five identifiable lists follow the same order
            // of steps.
            XmlReaderHelper.DeleteUntouched(this.BswModuleDependencys);
            // Same match-by-short-name read as dependencies, for PROVIDED-MODE-GROUPS, with
            // TryMove cast to ModeDeclarationGroupPrototype.
            if (reader.IsStartElement("PROVIDED-MODE-GROUPS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader providedModeGroupsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (providedModeGroupsHeader != null)
                    {
                        int index;
                        _arObject = XmlReaderHelper.TryGetByShortName(this.ProvidedModeGroups, providedModeGroupsHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.ProvidedModeGroups.AddNew();
                        }
                        else
                        {
                            if (!this.ProvidedModeGroups.IsDefaultSorting && sortIndex != index)
                            {
                                this.ProvidedModeGroups.TryMove((CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype)_arObject, sortIndex);
                            }
                        }
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        _arObject.ReadFromXml(reader, providedModeGroupsHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        providedModeGroupsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            XmlReaderHelper.DeleteUntouched(this.ProvidedModeGroups);
            // Same read for REQUIRED-MODE-GROUPS, into its own list.
            if (reader.IsStartElement("REQUIRED-MODE-GROUPS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader requiredModeGroupsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (requiredModeGroupsHeader != null)
                    {
                        int index;
                        _arObject = XmlReaderHelper.TryGetByShortName(this.RequiredModeGroups, requiredModeGroupsHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.RequiredModeGroups.AddNew();
                        }
                        else
                        {
                            if (!this.RequiredModeGroups.IsDefaultSorting && sortIndex != index)
                            {
                                this.RequiredModeGroups.TryMove((CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype)_arObject, sortIndex);
                            }
                        }
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        _arObject.ReadFromXml(reader, requiredModeGroupsHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        requiredModeGroupsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            XmlReaderHelper.DeleteUntouched(this.RequiredModeGroups);
            // Same read for RELEASED-TRIGGERS, with Trigger items.
            if (reader.IsStartElement("RELEASED-TRIGGERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader releasedTriggersHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (releasedTriggersHeader != null)
                    {
                        int index;
                        _arObject = XmlReaderHelper.TryGetByShortName(this.ReleasedTriggers, releasedTriggersHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.ReleasedTriggers.AddNew();
                        }
                        else
                        {
                            if (!this.ReleasedTriggers.IsDefaultSorting && sortIndex != index)
                            {
                                this.ReleasedTriggers.TryMove((CommonStructure.TriggerDeclaration.Trigger)_arObject, sortIndex);
                            }
                        }
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        _arObject.ReadFromXml(reader, releasedTriggersHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        releasedTriggersHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            XmlReaderHelper.DeleteUntouched(this.ReleasedTriggers);
            // Same read for REQUIRED-TRIGGERS, into its own list.
            if (reader.IsStartElement("REQUIRED-TRIGGERS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader requiredTriggersHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (requiredTriggersHeader != null)
                    {
                        int index;
                        _arObject = XmlReaderHelper.TryGetByShortName(this.RequiredTriggers, requiredTriggersHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.RequiredTriggers.AddNew();
                        }
                        else
                        {
                            if (!this.RequiredTriggers.IsDefaultSorting && sortIndex != index)
                            {
                                this.RequiredTriggers.TryMove((CommonStructure.TriggerDeclaration.Trigger)_arObject, sortIndex);
                            }
                        }
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        _arObject.ReadFromXml(reader, requiredTriggersHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        requiredTriggersHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            XmlReaderHelper.DeleteUntouched(this.RequiredTriggers);
            // Same read for INTERNAL-BEHAVIORS, the last member this class reads.
            if (reader.IsStartElement("INTERNAL-BEHAVIORS", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader internalBehaviorsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    ARObject _arObject;
                    int sortIndex = 0;
                    while (internalBehaviorsHeader != null)
                    {
                        int index;
                        _arObject = XmlReaderHelper.TryGetByShortName(this.InternalBehaviors, internalBehaviorsHeader.ShortName, out index);
                        if (_arObject == null)
                        {
                            _arObject = (ARObject)this.InternalBehaviors.AddNew();
                        }
                        else
                        {
                            if (!this.InternalBehaviors.IsDefaultSorting && sortIndex != index)
                            {
                                this.InternalBehaviors.TryMove((BswModuleTemplate.BswBehavior.BswInternalBehavior)_arObject, sortIndex);
                            }
                        }
                        sortIndex++;
                        ((Referrable)_arObject).TouchedByXmlRead = true;
                        _arObject.ReadFromXml(reader, internalBehaviorsHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        internalBehaviorsHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            // The final DeleteUntouched call, for internal behaviors, mirrors the other
            // identifiable lists.
            XmlReaderHelper.DeleteUntouched(this.InternalBehaviors);
        }

        /// <summary>
        /// Writes this class's children after ARElement's content, in the same order ReadFromXml
        /// expects them. An absent id and empty lists produce no element at all, which on reading
        /// back resets the id to null and leaves the lists empty or passed to DeleteUntouched.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            BswModuleDescription source = this;
            // The value is obtained by calling the persistence getter, checking the field's
            // HasValue, and then handing the field straight back to the setter. The value written
            // is the field as read after that getter call.
            OpenAccessEnhancedGetmoduleId(source);
            SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation swComponentDocumentation;
            uint value;
            BswModuleDescription source0 = source;
            bool hasModuleId = source.moduleId.HasValue;
            OpenAccessEnhancedSetmoduleId(source0, source0.moduleId);
            if (hasModuleId)
            {
                BswModuleDescription source1 = this;
                OpenAccessEnhancedGetmoduleId(source1);
                value = source1.moduleId.Value;
                OpenAccessEnhancedSetmoduleId(source1, source1.moduleId);
                // Uses the invariant number format so the digits do not depend on the current
                // culture. For example, 1234 is always written as "1234".
                writer.WriteElementString("MODULE-ID", value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // The wrapper is written only when the list has items, so an empty list leaves no
            // BSW-MODULE-DOCUMENTATIONS element.
            if (this.BswModuleDocumentations.Count > 0)
            {
                writer.WriteStartElement("BSW-MODULE-DOCUMENTATIONS");
                foreach (SWComponentTemplate.SoftwareComponentDocumentation.ISwComponentDocumentation element in this.BswModuleDocumentations)
                {
                    swComponentDocumentation = (SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation)element;
                    // Each item gets its own element around its content. That is the per-child
                    // element ReadFromXml hands to the item's own ReadFromXml.
                    writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
                    swComponentDocumentation.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.ProvidedEntrys.Count > 0)
            {
                writer.WriteStartElement("PROVIDED-ENTRYS");
                foreach (BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional element in this.ProvidedEntrys)
                {
                    // Provided entries and outgoing callbacks use the same item tag, so the
                    // wrapper name alone decides which list an item returns to on reading.
                    writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.OutgoingCallbacks.Count > 0)
            {
                writer.WriteStartElement("OUTGOING-CALLBACKS");
                // Same wrapper-and-item pattern for outgoing callbacks.
                foreach (BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional element in this.OutgoingCallbacks)
                {
                    writer.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Dependencies are written in list order, which on reading becomes the sortIndex order
            // used for reordering.
            if (this.BswModuleDependencys.Count > 0)
            {
                writer.WriteStartElement("BSW-MODULE-DEPENDENCYS");
                foreach (BswModuleTemplate.BswInterfaces.BswModuleDependency element in this.BswModuleDependencys)
                {
                    // The item element holds the dependency's own content, including the header
                    // that ReadIdentifiableHeader reads back.
                    writer.WriteStartElement("BSW-MODULE-DEPENDENCY");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Mode groups use the MODE-DECLARATION-GROUP-PROTOTYPE tag for both the provided and
            // the required wrapper.
            if (this.ProvidedModeGroups.Count > 0)
            {
                writer.WriteStartElement("PROVIDED-MODE-GROUPS");
                foreach (CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype element in this.ProvidedModeGroups)
                {
                    writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.RequiredModeGroups.Count > 0)
            {
                writer.WriteStartElement("REQUIRED-MODE-GROUPS");
                foreach (CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype element in this.RequiredModeGroups)
                {
                    writer.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.ReleasedTriggers.Count > 0)
            {
                writer.WriteStartElement("RELEASED-TRIGGERS");
                foreach (CommonStructure.TriggerDeclaration.Trigger element in this.ReleasedTriggers)
                {
                    writer.WriteStartElement("TRIGGER");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.RequiredTriggers.Count > 0)
            {
                writer.WriteStartElement("REQUIRED-TRIGGERS");
                foreach (CommonStructure.TriggerDeclaration.Trigger element in this.RequiredTriggers)
                {
                    writer.WriteStartElement("TRIGGER");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Internal behaviors are written last, matching the end of ReadFromXml.
            if (this.InternalBehaviors.Count > 0)
            {
                writer.WriteStartElement("INTERNAL-BEHAVIORS");
                foreach (BswModuleTemplate.BswBehavior.BswInternalBehavior element in this.InternalBehaviors)
                {
                    writer.WriteStartElement("BSW-INTERNAL-BEHAVIOR");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Static accessor for slot 0. With no state manager it returns the plain field. With one
        /// attached and the field reported as not loaded, it returns whatever GetObjectField yields
        /// for that slot, given the in-memory list. A loaded field is returned directly. The
        /// descriptor's getter delegate goes through here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleTemplate.BswInterfaces.BswModuleDependency> OpenAccessEnhancedGetbswModuleDependencys(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Local offset 0 plus the inherited count gives the absolute field number. It must
                // match case 0 in both switches and fieldInfos[0].
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    // The state manager's result is returned to the caller but not stored back in
                    // the field by this method.
                    return (IList<BswModuleTemplate.BswInterfaces.BswModuleDependency>)sm.GetObjectField(owner, fieldIndex, owner.bswModuleDependencys);
                }
            }
            return owner.bswModuleDependencys;
        }

        /// <summary>
        /// With a state manager attached, the change goes through SetObjectField with the old and
        /// new lists, for slot 0. Without one, it assigns the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbswModuleDependencys(BswModuleDescription owner, IList<BswModuleTemplate.BswInterfaces.BswModuleDependency> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // The old list is passed along with the new one, so the state manager receives
                // both values for the change.
                sm.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.bswModuleDependencys, value);
            }
            else
            {
                owner.bswModuleDependencys = (IList<BswModuleTemplate.BswInterfaces.BswModuleDependency>)value;
            }
        }

        /// <summary>
        /// Same getter pattern for bswModuleDocumentations, at local slot 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation> OpenAccessEnhancedGetbswModuleDocumentations(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>)sm.GetObjectField(owner, fieldIndex, owner.bswModuleDocumentations);
                }
            }
            return owner.bswModuleDocumentations;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbswModuleDocumentations(BswModuleDescription owner, IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.bswModuleDocumentations, value);
            }
            else
            {
                owner.bswModuleDocumentations = (IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>)value;
            }
        }

        /// <summary>
        /// Same getter pattern for internalBehaviors, at local slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleTemplate.BswBehavior.BswInternalBehavior> OpenAccessEnhancedGetinternalBehaviors(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<BswModuleTemplate.BswBehavior.BswInternalBehavior>)sm.GetObjectField(owner, fieldIndex, owner.internalBehaviors);
                }
            }
            return owner.internalBehaviors;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinternalBehaviors(BswModuleDescription owner, IList<BswModuleTemplate.BswBehavior.BswInternalBehavior> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.internalBehaviors, value);
            }
            else
            {
                owner.internalBehaviors = (IList<BswModuleTemplate.BswBehavior.BswInternalBehavior>)value;
            }
        }

        /// <summary>
        /// Getter for slot 3. It consults the state manager only when OpenAccessEnhancedFlags is
        /// greater than zero and a manager is attached and the field is not loaded. In every other
        /// case it returns the plain nullable field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetmoduleId(BswModuleDescription owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, fieldIndex))
                    {
                        // The nullable variant is used for the uint? field, with the current field
                        // passed in.
                        return sm.GetNullableField<uint>(owner, fieldIndex, owner.moduleId);
                    }
                }
            }
            return owner.moduleId;
        }

        /// <summary>
        /// Setter for slot 3. It routes through the state manager when the flags are nonzero and a
        /// manager exists, and returns right after. Otherwise it assigns the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmoduleId(BswModuleDescription owner, uint? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<uint>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.moduleId, value);
                    return;
                }
            }
            owner.moduleId = (uint?)value;
        }

        /// <summary>
        /// Getter for outgoingCallbacks at local slot 4, same pattern as slot 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> OpenAccessEnhancedGetoutgoingCallbacks(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)sm.GetObjectField(owner, fieldIndex, owner.outgoingCallbacks);
                }
            }
            return owner.outgoingCallbacks;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetoutgoingCallbacks(BswModuleDescription owner, IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.outgoingCallbacks, value);
            }
            else
            {
                owner.outgoingCallbacks = (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)value;
            }
        }

        /// <summary>
        /// Getter for providedEntrys at local slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> OpenAccessEnhancedGetprovidedEntrys(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)sm.GetObjectField(owner, fieldIndex, owner.providedEntrys);
                }
            }
            return owner.providedEntrys;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprovidedEntrys(BswModuleDescription owner, IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.providedEntrys, value);
            }
            else
            {
                owner.providedEntrys = (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)value;
            }
        }

        /// <summary>
        /// Getter for providedModeGroups at local slot 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> OpenAccessEnhancedGetprovidedModeGroups(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)sm.GetObjectField(owner, fieldIndex, owner.providedModeGroups);
                }
            }
            return owner.providedModeGroups;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetprovidedModeGroups(BswModuleDescription owner, IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.providedModeGroups, value);
            }
            else
            {
                owner.providedModeGroups = (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)value;
            }
        }

        /// <summary>
        /// Getter for releasedTriggers at local slot 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<CommonStructure.TriggerDeclaration.Trigger> OpenAccessEnhancedGetreleasedTriggers(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<CommonStructure.TriggerDeclaration.Trigger>)sm.GetObjectField(owner, fieldIndex, owner.releasedTriggers);
                }
            }
            return owner.releasedTriggers;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreleasedTriggers(BswModuleDescription owner, IList<CommonStructure.TriggerDeclaration.Trigger> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.releasedTriggers, value);
            }
            else
            {
                owner.releasedTriggers = (IList<CommonStructure.TriggerDeclaration.Trigger>)value;
            }
        }

        /// <summary>
        /// Getter for requiredModeGroups at local slot 8.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> OpenAccessEnhancedGetrequiredModeGroups(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)sm.GetObjectField(owner, fieldIndex, owner.requiredModeGroups);
                }
            }
            return owner.requiredModeGroups;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrequiredModeGroups(BswModuleDescription owner, IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.requiredModeGroups, value);
            }
            else
            {
                owner.requiredModeGroups = (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)value;
            }
        }

        /// <summary>
        /// Getter for requiredTriggers at local slot 9, the last slot this class owns.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<CommonStructure.TriggerDeclaration.Trigger> OpenAccessEnhancedGetrequiredTriggers(BswModuleDescription owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, fieldIndex))
                {
                    return (IList<CommonStructure.TriggerDeclaration.Trigger>)sm.GetObjectField(owner, fieldIndex, owner.requiredTriggers);
                }
            }
            return owner.requiredTriggers;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrequiredTriggers(BswModuleDescription owner, IList<CommonStructure.TriggerDeclaration.Trigger> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner.requiredTriggers, value);
            }
            else
            {
                owner.requiredTriggers = (IList<CommonStructure.TriggerDeclaration.Trigger>)value;
            }
        }

        /// <summary>
        /// Called by the state manager to write a value into one field. The absolute number is
        /// turned into a local offset. Offsets 0 to 9 take the value from ReplacingObjectField, or
        /// ReplacingNullableField for moduleId, and store it. Any other number is passed to
        /// ARElement.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count maps absolute numbers onto this class's cases. For
            // example, with a base count of 12, field 15 becomes case 3, moduleId.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.bswModuleDependencys = (IList<BswModuleTemplate.BswInterfaces.BswModuleDependency>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    this.bswModuleDocumentations = (IList<SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    this.internalBehaviors = (IList<BswModuleTemplate.BswBehavior.BswInternalBehavior>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3:
                    this.moduleId = (uint?)OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
                    return;
                case 4:
                    this.outgoingCallbacks = (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 5:
                    this.providedEntrys = (IList<BswModuleTemplate.BswInterfaces.BswModuleEntryRefConditional>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 6:
                    this.providedModeGroups = (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 7:
                    this.releasedTriggers = (IList<CommonStructure.TriggerDeclaration.Trigger>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 8:
                    this.requiredModeGroups = (IList<CommonStructure.ModeDeclaration.ModeDeclarationGroupPrototype>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 9:
                    this.requiredTriggers = (IList<CommonStructure.TriggerDeclaration.Trigger>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
            }
            // Numbers outside 0 to 9 after the offset, including negative ones for base fields,
            // are handled by the base class.
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// Reverse of ReplaceField. It hands the state manager the current value of the requested
        /// field, using the same offset-to-field mapping, and passes other numbers to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, bswModuleDependencys);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, bswModuleDocumentations);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, internalBehaviors);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, moduleId);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, outgoingCallbacks);
                    return;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, providedEntrys);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, providedModeGroups);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, releasedTriggers);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, requiredModeGroups);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, requiredTriggers);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// Factory handed to RegisterType, so the registry can build empty instances through the
        /// ORM-only constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new BswModuleDescription();
        }

        /// <summary>
        /// Runs once before the type is first used. It sets the slot counts, reads the base field
        /// count and registers the ten persistent fields with the OpenAccess registry.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswModuleDescription()
        {
            // Ten slots, matching the ten fieldInfos entries and the cases 0 to 9 in both
            // switches.
            OpenAccessEnhancedSlotCount = 10;
            // Must be set before registration, because every slot number in this class is offset
            // by it.
            OpenAccessEnhancedInheritedFieldCount = ARElement.OpenAccessEnhancedGetManagedFieldCount();
            // Array position is the local slot number. The entries are ordered by field name,
            // bswModuleDependencys through requiredTriggers, which is the numbering every accessor
            // and switch uses.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("bswModuleDependencys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "BswModuleDependencys");
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("bswModuleDocumentations", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "BswModuleDocumentations");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("internalBehaviors", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InternalBehaviors");
            // The moduleId entry is the only one that passes true as the second flag, and it is
            // also the only nullable scalar among the ten.
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("moduleId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ModuleId");
            fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("outgoingCallbacks", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "OutgoingCallbacks");
            fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("providedEntrys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedEntrys");
            fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("providedModeGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ProvidedModeGroups");
            fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("releasedTriggers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ReleasedTriggers");
            fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("requiredModeGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RequiredModeGroups");
            fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleDescription).GetField("requiredTriggers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RequiredTriggers");
            Type persistentBaseType = typeof(ARElement);
            Type identityType = null;
            // Registers the type under ARElement as its persistent base, with no separate identity
            // type and with the factory above.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswModuleDescription), identityType, fieldInfos, persistentBaseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Reports this class's total managed field count, which is 10 plus the inherited count. A
        /// subclass would read it in its static constructor to offset its own slots past these.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Builds a fresh instance for the state manager through the ORM constructor, attaches the
        /// manager and then resets the flags. The overload without an id follows the same steps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BswModuleDescription newInstance = new BswModuleDescription();
            // The manager is attached first so that the flag reset runs on an instance that
            // already has its manager.
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            BswModuleDescription newInstance = new BswModuleDescription();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Returns the base class's memberwise clone cast to this type, with no extra work for this
        /// class's fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            BswModuleDescription clone = (BswModuleDescription)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }
}
