/*
 * Persistent model element for a BSW service dependency. It holds two lists of role-based
 * assignments, one service-needs child of any of twenty kinds, and an optional variation point.
 * Each part is exposed through a descriptor that is built on first use. The descriptor wraps field
 * getter and setter lambdas and a factory, so editing code reads, sets, creates and checks values
 * through it rather than through the fields. ReadFromXml and WriteToXml handle the four parts
 * after the base content in one fixed order: ASSIGNED-DATAS, ASSIGNED-ENTRY-ROLES, SERVICE-NEEDS,
 * VARIATION-POINT. The nested ServiceNeedsDescriptor adds per-kind creation and check methods, and
 * its checks are compiled from expressions collected in ServiceNeedsChecks.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using needs = torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
using variants = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// Specialization of a service dependency for a BSW module: it holds the assigned data,
    /// the assigned entry roles, the service needs and an optional variation point.
    /// </summary>
    [Persistent]
    [ContextID(101, 1000, 125)]
    public class BswServiceDependency : ARObject, IBswServiceDependency, needs.IServiceDependency
    {
        /// <summary>
        /// Backing list for AssignedDatas. The field initializer also runs under the parameterless
        /// ORM constructor, so every instance built here has a non-null list. Items enter only
        /// through the descriptor's AddNew in ReadFromXml and are removed by its Clear.
        /// </summary>
        private IList<needs.RoleBasedDataAssignment> assignedDatas = new List<needs.RoleBasedDataAssignment>();
        /// <summary>
        /// Backing list for AssignedEntryRoles, held and filled the same way as assignedDatas.
        /// WriteToXml emits one ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT element per item, in list
        /// order.
        /// </summary>
        private IList<RoleBasedBswModuleEntryAssignment> assignedEntryRoles = new List<RoleBasedBswModuleEntryAssignment>();
        /// <summary>
        /// Single service-needs child, or null. Which of the twenty kinds it is lives only in its
        /// runtime type. WriteToXml tests that type to choose the XML tag, and ReadFromXml deletes
        /// and replaces the child when the incoming tag names a different kind.
        /// </summary>
        private needs.ServiceNeeds serviceNeeds;
        /// <summary>
        /// Optional variation point; null means absent, and WriteToXml then writes no
        /// VARIATION-POINT element.
        /// </summary>
        private variants.VariationPoint variationPoint;

        /// <summary>
        /// Descriptor caches, one per public property. Each starts null and is built on the first
        /// read of its property; every later read on the same object returns that same instance.
        /// </summary>
        private ICreateableListDescriptor<needs.IRoleBasedDataAssignment> assignedDatasDescriptor;
        private ICreateableListDescriptor<IRoleBasedBswModuleEntryAssignment> assignedEntryRolesDescriptor;
        /// <summary>
        /// Typed as the nested ServiceNeedsDescriptor rather than a generic property descriptor
        /// because that class carries the per-kind SetNew, TrySetNew and CheckSetNew methods that
        /// ReadFromXml calls.
        /// </summary>
        private ServiceNeedsDescriptor serviceNeedsDescriptor;
        private ICreateablePropertyDescriptor<variants.IVariationPoint> variationPointDescriptor;

        /// <summary>
        /// Constructor for the ORM. It implicitly calls the parameterless base constructor, and the
        /// field initializers still run, so both lists exist before the ORM fills any fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswServiceDependency()
        {
        }

        /// <summary>
        /// Regular creation path. The owner goes to the base; the two lists start empty, while the
        /// service needs, the variation point and all four descriptors start null.
        /// </summary>
        public BswServiceDependency(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor called by CreateElementForCopy. Its body adds nothing of its own, so
        /// all copying for the new instance is left to the base constructor with the given owner
        /// and copy protocol.
        /// </summary>
        protected BswServiceDependency(BswServiceDependency source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the role based data assignments.
        /// </summary>
        public ICreateableListDescriptor<needs.IRoleBasedDataAssignment> AssignedDatas
        {
            // Builds the descriptor on the first call. The lambdas take the owner as a parameter
            // and cast it back to BswServiceDependency instead of capturing this, so the
            // descriptor reaches the private list of whatever owner it is given.
            get
            {
                if (assignedDatasDescriptor == null)
                {
                    // A fresh Checks object with nothing added to it, so this list descriptor is
                    // built without any custom checks.
                    var checks = new CreateableListDescriptor<needs.IRoleBasedDataAssignment, needs.RoleBasedDataAssignment>.Checks();
                    // Arguments, in order: the property name; this object as owner; a getter for
                    // the backing list; a factory that makes a RoleBasedDataAssignment owned by
                    // this object; the checks; a true flag; no mixed-content factory; and the
                    // numbers 0 and 255. AddNew in ReadFromXml goes through the factory given
                    // here.
                    assignedDatasDescriptor = new CreateableListDescriptor<needs.IRoleBasedDataAssignment, needs.RoleBasedDataAssignment>(
                        "AssignedDatas",
                        this,
                        owner => ((BswServiceDependency)owner).assignedDatas,
                        owner => new needs.RoleBasedDataAssignment((BswServiceDependency)owner),
                        checks,
                        true,
                        (Func<BaseElement, IMixedContentDescriptor>)null,
                        0,
                        255);
                }

                // Later calls skip construction and return the cached descriptor, so callers can
                // keep a reference to it.
                return assignedDatasDescriptor;
            }
        }

        /// <summary>
        /// Gets the role based BSW module entry assignments.
        /// </summary>
        public ICreateableListDescriptor<IRoleBasedBswModuleEntryAssignment> AssignedEntryRoles
        {
            // Same lazy construction as AssignedDatas, but over assignedEntryRoles, with
            // RoleBasedBswModuleEntryAssignment as the created item type.
            get
            {
                if (assignedEntryRolesDescriptor == null)
                {
                    var checks = new CreateableListDescriptor<IRoleBasedBswModuleEntryAssignment, RoleBasedBswModuleEntryAssignment>.Checks();
                    // The factory here creates a RoleBasedBswModuleEntryAssignment owned by this
                    // object; AssignedEntryRoles.AddNew in ReadFromXml relies on it.
                    assignedEntryRolesDescriptor = new CreateableListDescriptor<IRoleBasedBswModuleEntryAssignment, RoleBasedBswModuleEntryAssignment>(
                        "AssignedEntryRoles",
                        this,
                        owner => ((BswServiceDependency)owner).assignedEntryRoles,
                        owner => new RoleBasedBswModuleEntryAssignment((BswServiceDependency)owner),
                        checks,
                        true,
                        (Func<BaseElement, IMixedContentDescriptor>)null,
                        0,
                        255);
                }

                // Returns the cached descriptor, so every caller shares one instance per object.
                return assignedEntryRolesDescriptor;
            }
        }

        /// <summary>
        /// Gets the service needs.
        /// </summary>
        [UncheckedGetter]
        public BswServiceDependencyDescriptors.IServiceNeedsDescriptor ServiceNeeds
        {
            // Builds the ServiceNeedsDescriptor on first use. Unlike the list descriptors it gets
            // a setter lambda and no factory, because each needs kind is created by its own SetNew
            // method on the descriptor.
            get
            {
                if (serviceNeedsDescriptor == null)
                {
                    // The checks object has to be complete before the descriptor constructor runs,
                    // because that constructor compiles and stores every per-kind check once.
                    // Nothing is added here, so each per-kind expression field is still in its
                    // initial state.
                    var checks = new ServiceNeedsDescriptor.ServiceNeedsChecks();
                    // The two trailing true values map to the IsVisible and isMandatory parameters
                    // of the ServiceNeedsDescriptor constructor.
                    serviceNeedsDescriptor = new ServiceNeedsDescriptor(
                        "ServiceNeeds",
                        this,
                        owner => ((BswServiceDependency)owner).serviceNeeds,
                        (owner, value) => ((BswServiceDependency)owner).serviceNeeds = value,
                        checks,
                        true,
                        true);
                }

                // Returns the cached descriptor; ReadFromXml reaches Value, Clear and the SetNew
                // methods through this getter.
                return serviceNeedsDescriptor;
            }
        }

        /// <summary>
        /// Gets the variation point.
        /// </summary>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<variants.IVariationPoint> VariationPoint
        {
            // Lazily builds a createable property descriptor with a getter, a setter and a factory
            // that makes a VariationPoint owned by this object. VariationPoint.SetNew in
            // ReadFromXml uses that factory.
            get
            {
                if (variationPointDescriptor == null)
                {
                    var checks = new CreateablePropertyDescriptor<variants.IVariationPoint, variants.VariationPoint>.Checks();
                    variationPointDescriptor = new CreateablePropertyDescriptor<variants.IVariationPoint, variants.VariationPoint>(
                        "VariationPoint",
                        this,
                        owner => ((BswServiceDependency)owner).variationPoint,
                        (owner, value) => ((BswServiceDependency)owner).variationPoint = value,
                        owner => new variants.VariationPoint((BswServiceDependency)owner),
                        checks,
                        true,
                        false);
                }

                // Returns the cached variation-point descriptor.
                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Copy hook. It returns a new BswServiceDependency built by the protected copy constructor
        /// and passes the new owner and the copy protocol straight through.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswServiceDependency(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the children that WriteToXml produces, in the same fixed order. Each section is
        /// optional, but an element out of this order is missed by its own section check. Reading
        /// over an object that already holds data is allowed: lists are cleared first, and single
        /// values missing from the XML are cleared, so the result mirrors the XML instead of
        /// merging with the old state.
        /// </summary>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base content is read first, so the reader is left on whatever follows it; every
            // section check below depends on that position.
            base.ReadFromXml(reader, header);
            // Reused by every section. Typing it as ARObject lets each child call ReadFromXml the
            // same way, whatever its concrete type.
            ARObject element;

            // Cleared up front so that a second read replaces items instead of appending to them.
            // If no ASSIGNED-DATAS element follows, the list stays empty.
            AssignedDatas.Clear();
            // IsStartElement moves past whitespace to content. It is true only on a start tag with
            // this local name and with the namespace the reader reports.
            if (reader.IsStartElement("ASSIGNED-DATAS", reader.NamespaceURI))
            {
                // An empty tag has no children and no end tag to step past.
                // Skipping it once is enough, and the list stays empty.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps from the wrapper's start tag into its content. MoveToContent then
                    // skips whitespace and comments, leaving the reader on the first item or on
                    // the wrapper's end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Every child element becomes one item, and the item's tag name is not
                    // checked. For example, a wrapper with three child elements yields three
                    // RoleBasedDataAssignment entries in document order. The loop stops on the
                    // wrapper's end tag, so it relies on SkipOutToNext leaving the reader on the
                    // next child or on that end tag each time.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        // AddNew builds the item through the descriptor's factory, owned by this
                        // object, and adds it to assignedDatas. The cast to ARObject gives access
                        // to the XML read method.
                        element = (ARObject)AssignedDatas.AddNew();
                        // The new item reads its own content from the current child element.
                        element.ReadFromXml(reader);
                        // Moves past the child just read, so the loop condition looks at the next
                        // sibling or at the closing wrapper.
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Leaves the wrapper's end tag behind so the ASSIGNED-ENTRY-ROLES check sees
                    // the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Same clear-then-fill pattern as ASSIGNED-DATAS. A missing wrapper means the list is
            // empty after reading.
            AssignedEntryRoles.Clear();
            if (reader.IsStartElement("ASSIGNED-ENTRY-ROLES", reader.NamespaceURI))
            {
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Enters the ASSIGNED-ENTRY-ROLES wrapper and moves to its first child or to
                    // its end tag.
                    reader.Read();
                    reader.MoveToContent();
                    // Each child element, whatever its tag, becomes a
                    // RoleBasedBswModuleEntryAssignment created by AddNew and filled from that
                    // element.
                    while (reader.NodeType != XmlNodeType.EndElement)
                    {
                        element = (ARObject)AssignedEntryRoles.AddNew();
                        element.ReadFromXml(reader);
                        XmlReaderHelper.SkipOutToNext(reader);
                    }

                    // Moves past the wrapper's end so the SERVICE-NEEDS check starts on the
                    // following sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // SERVICE-NEEDS is a wrapper around one child whose tag names the kind. Unlike the
            // list sections, it uses a single switch instead of a loop.
            if (reader.IsStartElement("SERVICE-NEEDS", reader.NamespaceURI))
            {
                // An empty wrapper carries no kind, so it is handled like a missing section: the
                // reader moves on and any existing needs value is cleared.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                    // Clear is called only when a value exists.
                    if (ServiceNeeds.Value != null)
                    {
                        ServiceNeeds.Clear();
                    }
                }
                else
                {
                    // Steps into the wrapper and onto its first child element, whose local name
                    // drives the switch below.
                    reader.Read();
                    reader.MoveToContent();

                    // an existing value of another kind is replaced by a new one of the read kind
                    switch (reader.LocalName)
                    {
                        // For a BSW-MGR-NEEDS child, an existing BswMgrNeeds is kept and re-read
                        // in place, and any other kind is deleted first. Example: the object holds
                        // a DltUserNeeds and the XML says BSW-MGR-NEEDS. The is test fails, Delete
                        // removes the old child, element becomes null, and SetNewBswMgrNeeds
                        // creates a fresh child and sets it before its content is read.
                        case "BSW-MGR-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.BswMgrNeeds))
                            {
                                // The old child is removed through its own Delete before a new one
                                // is set, rather than only being dropped from the field.
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                // SetNew goes through the descriptor, so the kind's check and
                                // TrySetNewGeneric run and the new child ends up in serviceNeeds.
                                // The returned interface is cast back to ARObject for reading.
                                element = (ARObject)ServiceNeeds.SetNewBswMgrNeeds();
                            }
                            // Reads the content of the kind element itself; the reader is on that
                            // child, not on the SERVICE-NEEDS wrapper.
                            element.ReadFromXml(reader);
                            // Moves past the kind element, leaving the wrapper's end for the
                            // SkipOutToNext after the switch.
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // Same replace-or-reuse steps for COM-MGR-USER-NEEDS. The is test also
                        // accepts any subclass of ComMgrUserNeeds, so an instance of such a
                        // subclass is kept and re-read rather than replaced.
                        case "COM-MGR-USER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ComMgrUserNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewComMgrUserNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // CRYPTO-SERVICE-NEEDS: an existing CryptoServiceNeeds survives and keeps
                        // its identity; anything else is deleted, and SetNewCryptoServiceNeeds
                        // supplies the replacement.
                        case "CRYPTO-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.CryptoServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewCryptoServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS follows the same steps. This tag
                        // must match the string WriteToXml emits for
                        // DiagnosticCommunicationManagerNeeds, or a written file would not read
                        // back into the same kind.
                        case "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticCommunicationManagerNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticCommunicationManagerNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-EVENT-MANAGER-NEEDS and the next case,
                        // DIAGNOSTIC-EVENT-NEEDS, are separate kinds. The switch compares whole
                        // strings, so the shared prefix never makes one read as the other.
                        case "DIAGNOSTIC-EVENT-MANAGER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticEventManagerNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticEventManagerNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-EVENT-NEEDS: replace-or-reuse, with DiagnosticEventNeeds as
                        // the type that is kept.
                        case "DIAGNOSTIC-EVENT-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticEventNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticEventNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-IO-CONTROL-NEEDS: when there is no current value, the Delete
                        // branch is skipped and SetNewDiagnosticIoControlNeeds runs directly.
                        case "DIAGNOSTIC-IO-CONTROL-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticIoControlNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticIoControlNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-ROUTINE-NEEDS: once SetNewDiagnosticRoutineNeeds returns,
                        // element holds the new child, and its content is then read from the XML.
                        case "DIAGNOSTIC-ROUTINE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticRoutineNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticRoutineNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DIAGNOSTIC-VALUE-NEEDS: same pattern, with DiagnosticValueNeeds as the
                        // type that is kept.
                        case "DIAGNOSTIC-VALUE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DiagnosticValueNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDiagnosticValueNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // DLT-USER-NEEDS: same pattern. After this case the reader is past the
                        // kind element but still inside the wrapper.
                        case "DLT-USER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.DltUserNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewDltUserNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // ECU-STATE-MGR-USER-NEEDS: an existing EcuStateMgrUserNeeds is reused, so
                        // any reference to that instance sees the newly read content.
                        case "ECU-STATE-MGR-USER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.EcuStateMgrUserNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewEcuStateMgrUserNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // FUNCTION-INHIBITION-NEEDS: same replace-or-reuse steps, with
                        // FunctionInhibitionNeeds as the type that is kept.
                        case "FUNCTION-INHIBITION-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.FunctionInhibitionNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewFunctionInhibitionNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // NV-BLOCK-NEEDS: same replace-or-reuse steps, with NvBlockNeeds as the
                        // type that is kept.
                        case "NV-BLOCK-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.NvBlockNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewNvBlockNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // OBD-CONTROL-SERVICE-NEEDS opens the five OBD cases. Each is built the
                        // same way, with its own type test and its own SetNew method.
                        case "OBD-CONTROL-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ObdControlServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewObdControlServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // OBD-INFO-SERVICE-NEEDS: an ObdInfoServiceNeeds is kept; any other kind
                        // is deleted and replaced.
                        case "OBD-INFO-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ObdInfoServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewObdInfoServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // OBD-MONITOR-SERVICE-NEEDS: same steps, with ObdMonitorServiceNeeds as
                        // the type that is kept.
                        case "OBD-MONITOR-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ObdMonitorServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewObdMonitorServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // OBD-PID-SERVICE-NEEDS: same steps, with ObdPidServiceNeeds as the type
                        // that is kept.
                        case "OBD-PID-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ObdPidServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewObdPidServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // OBD-RATIO-SERVICE-NEEDS: last of the OBD cases, with
                        // ObdRatioServiceNeeds as the type that is kept.
                        case "OBD-RATIO-SERVICE-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.ObdRatioServiceNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewObdRatioServiceNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // SUPERVISED-ENTITY-NEEDS: same replace-or-reuse steps, with
                        // SupervisedEntityNeeds as the type that is kept.
                        case "SUPERVISED-ENTITY-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.SupervisedEntityNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewSupervisedEntityNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                        // SYNC-TIME-BASE-MGR-USER-NEEDS is the last of the twenty cases. A child
                        // tag not listed in the switch matches no case, so nothing is created,
                        // deleted or read, and the current serviceNeeds stays as it was.
                        case "SYNC-TIME-BASE-MGR-USER-NEEDS":
                            element = (ARObject)ServiceNeeds.Value;
                            if (element != null && !(element is needs.SyncTimeBaseMgrUserNeeds))
                            {
                                element.Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = (ARObject)ServiceNeeds.SetNewSyncTimeBaseMgrUserNeeds();
                            }
                            element.ReadFromXml(reader);
                            XmlReaderHelper.SkipOutToNext(reader);
                            break;
                    }

                    // Leaves the SERVICE-NEEDS wrapper so the VARIATION-POINT check sees the next
                    // sibling. For a matched kind this is the second skip; the first one left the
                    // kind element.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }
            else if (ServiceNeeds.Value != null)
            {
                // With no SERVICE-NEEDS element, the previous value is cleared, so reading again
                // never keeps old needs.
                ServiceNeeds.Clear();
            }

            // VARIATION-POINT has no wrapper; the element itself is the variation point. There is
            // only one possible type, so an existing instance is reused and re-read rather than
            // replaced.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                element = (ARObject)VariationPoint.Value;
                if (element == null)
                {
                    // Created through the descriptor's factory, and only when no variation point
                    // exists yet.
                    element = (ARObject)VariationPoint.SetNew();
                }
                // The variation point reads its content from the element the reader is on.
                element.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (VariationPoint.Value != null)
            {
                // A missing element clears a variation point that was held before.
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes, after the base content, the four sections ReadFromXml expects, in the same
        /// order. Lists that are empty and values that are null are left out entirely; ReadFromXml
        /// turns a missing section back into an empty list or a cleared value.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content first, so this class's elements follow it as ReadFromXml expects.
            base.WriteToXml(writer);

            // An empty list produces no wrapper at all; ReadFromXml turns a missing wrapper back
            // into an empty list.
            if (AssignedDatas.Count > 0)
            {
                writer.WriteStartElement("ASSIGNED-DATAS");
                // Enumerating the descriptor yields the items in list order. The foreach casts
                // each one to RoleBasedDataAssignment, the type its factory creates.
                foreach (needs.RoleBasedDataAssignment assignedData in AssignedDatas)
                {
                    // The item tag is written here and closed below, and the item writes only its
                    // own content in between; ReadFromXml does not check this name.
                    writer.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT");
                    assignedData.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Same for entry roles: nothing is written when the list is empty.
            if (AssignedEntryRoles.Count > 0)
            {
                writer.WriteStartElement("ASSIGNED-ENTRY-ROLES");
                foreach (RoleBasedBswModuleEntryAssignment assignedEntryRole in AssignedEntryRoles)
                {
                    // Each item is wrapped in ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT, and the item
                    // writes its inner content.
                    writer.WriteStartElement("ROLE-BASED-BSW-MODULE-ENTRY-ASSIGNMENT");
                    assignedEntryRole.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // Reads the field directly, not through the ServiceNeeds descriptor. A null value
            // writes no SERVICE-NEEDS element, which ReadFromXml treats as a cleared value.
            if (serviceNeeds != null)
            {
                writer.WriteStartElement("SERVICE-NEEDS");
                // The runtime type picks the kind tag, using the same twenty names ReadFromXml
                // switches on. Example: a ComMgrUserNeeds instance fails the first test and passes
                // the second, giving SERVICE-NEEDS containing COM-MGR-USER-NEEDS.
                if (serviceNeeds is needs.BswMgrNeeds)
                {
                    writer.WriteStartElement("BSW-MGR-NEEDS");
                }
                else if (serviceNeeds is needs.ComMgrUserNeeds)
                {
                    writer.WriteStartElement("COM-MGR-USER-NEEDS");
                }
                else if (serviceNeeds is needs.CryptoServiceNeeds)
                {
                    writer.WriteStartElement("CRYPTO-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticCommunicationManagerNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticEventManagerNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticEventNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticIoControlNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticRoutineNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS");
                }
                else if (serviceNeeds is needs.DiagnosticValueNeeds)
                {
                    writer.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS");
                }
                else if (serviceNeeds is needs.DltUserNeeds)
                {
                    writer.WriteStartElement("DLT-USER-NEEDS");
                }
                else if (serviceNeeds is needs.EcuStateMgrUserNeeds)
                {
                    writer.WriteStartElement("ECU-STATE-MGR-USER-NEEDS");
                }
                else if (serviceNeeds is needs.FunctionInhibitionNeeds)
                {
                    writer.WriteStartElement("FUNCTION-INHIBITION-NEEDS");
                }
                else if (serviceNeeds is needs.NvBlockNeeds)
                {
                    writer.WriteStartElement("NV-BLOCK-NEEDS");
                }
                else if (serviceNeeds is needs.ObdControlServiceNeeds)
                {
                    writer.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.ObdInfoServiceNeeds)
                {
                    writer.WriteStartElement("OBD-INFO-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.ObdMonitorServiceNeeds)
                {
                    writer.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.ObdPidServiceNeeds)
                {
                    writer.WriteStartElement("OBD-PID-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.ObdRatioServiceNeeds)
                {
                    writer.WriteStartElement("OBD-RATIO-SERVICE-NEEDS");
                }
                else if (serviceNeeds is needs.SupervisedEntityNeeds)
                {
                    writer.WriteStartElement("SUPERVISED-ENTITY-NEEDS");
                }
                else if (serviceNeeds is needs.SyncTimeBaseMgrUserNeeds)
                {
                    writer.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS");
                }
                // The needs object writes its content inside the kind tag. The two end elements
                // then close the kind tag and the SERVICE-NEEDS wrapper, in that order.
                serviceNeeds.WriteToXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // Written only when set, directly as VARIATION-POINT with no wrapper, mirroring
            // ReadFromXml.
            if (variationPoint != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                variationPoint.WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Property descriptor for the single needs child, which can be of any of the twenty kinds.
        /// Besides the Value and Clear members used by ReadFromXml, it offers three methods per
        /// kind: SetNew creates and assigns a child, TrySetNew returns an ElementCheckResult
        /// instead, and CheckSetNew only evaluates that kind's check. CreateableTypes lists those
        /// creators for generic callers.
        /// </summary>
        internal class ServiceNeedsDescriptor : PropertyDescriptor<needs.IServiceNeeds, needs.ServiceNeeds>, BswServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
            /// <summary>
            /// Compiled per-kind checks. They are fixed at construction from ServiceNeedsChecks and
            /// passed to the base helpers on every create or check call.
            /// </summary>
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewBswMgrNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewComMgrUserNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewCryptoServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticCommunicationManagerNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticEventManagerNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticEventNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticIoControlNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticRoutineNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDiagnosticValueNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewDltUserNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewEcuStateMgrUserNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewFunctionInhibitionNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewNvBlockNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewObdControlServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewObdInfoServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewObdMonitorServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewObdPidServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewObdRatioServiceNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSupervisedEntityNeeds;
            private readonly Func<BaseElement, ElementCheckResult> checkSetNewSyncTimeBaseMgrUserNeeds;

            /// <summary>
            /// Passes the common arguments to the base and copies one compiled delegate per kind
            /// out of checks. Each Check property on ServiceNeedsChecks compiles its expression
            /// when read, so compilation happens here once, and checks added to that object later
            /// are never seen by this descriptor.
            /// </summary>
            public ServiceNeedsDescriptor(string propertyName, BaseElement owner, Func<BaseElement, needs.ServiceNeeds> fieldGetter, Action<BaseElement, needs.ServiceNeeds> fieldSetter, ServiceNeedsChecks checks, bool IsVisible, bool isMandatory)
                : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
            {
                checkSetNewBswMgrNeeds = checks.CheckSetNewBswMgrNeeds;
                checkSetNewComMgrUserNeeds = checks.CheckSetNewComMgrUserNeeds;
                checkSetNewCryptoServiceNeeds = checks.CheckSetNewCryptoServiceNeeds;
                checkSetNewDiagnosticCommunicationManagerNeeds = checks.CheckSetNewDiagnosticCommunicationManagerNeeds;
                checkSetNewDiagnosticEventManagerNeeds = checks.CheckSetNewDiagnosticEventManagerNeeds;
                checkSetNewDiagnosticEventNeeds = checks.CheckSetNewDiagnosticEventNeeds;
                checkSetNewDiagnosticIoControlNeeds = checks.CheckSetNewDiagnosticIoControlNeeds;
                checkSetNewDiagnosticRoutineNeeds = checks.CheckSetNewDiagnosticRoutineNeeds;
                checkSetNewDiagnosticValueNeeds = checks.CheckSetNewDiagnosticValueNeeds;
                checkSetNewDltUserNeeds = checks.CheckSetNewDltUserNeeds;
                checkSetNewEcuStateMgrUserNeeds = checks.CheckSetNewEcuStateMgrUserNeeds;
                checkSetNewFunctionInhibitionNeeds = checks.CheckSetNewFunctionInhibitionNeeds;
                checkSetNewNvBlockNeeds = checks.CheckSetNewNvBlockNeeds;
                checkSetNewObdControlServiceNeeds = checks.CheckSetNewObdControlServiceNeeds;
                checkSetNewObdInfoServiceNeeds = checks.CheckSetNewObdInfoServiceNeeds;
                checkSetNewObdMonitorServiceNeeds = checks.CheckSetNewObdMonitorServiceNeeds;
                checkSetNewObdPidServiceNeeds = checks.CheckSetNewObdPidServiceNeeds;
                checkSetNewObdRatioServiceNeeds = checks.CheckSetNewObdRatioServiceNeeds;
                checkSetNewSupervisedEntityNeeds = checks.CheckSetNewSupervisedEntityNeeds;
                checkSetNewSyncTimeBaseMgrUserNeeds = checks.CheckSetNewSyncTimeBaseMgrUserNeeds;
            }

            /// <summary>
            /// Lists one creation entry per kind, pairing the interface type with its SetNew and
            /// CheckSetNew methods. It is an iterator, so new entries are built on every
            /// enumeration, in the same order as the switch in ReadFromXml and the type tests in
            /// WriteToXml.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // The method groups bind to this descriptor instance, so invoking an entry
                    // creates a child for this descriptor's owner.
                    yield return new CreationDelegate(typeof(needs.IBswMgrNeeds), new Func<object>(SetNewBswMgrNeeds), new Func<ElementCheckResult>(CheckSetNewBswMgrNeeds));
                    yield return new CreationDelegate(typeof(needs.IComMgrUserNeeds), new Func<object>(SetNewComMgrUserNeeds), new Func<ElementCheckResult>(CheckSetNewComMgrUserNeeds));
                    yield return new CreationDelegate(typeof(needs.ICryptoServiceNeeds), new Func<object>(SetNewCryptoServiceNeeds), new Func<ElementCheckResult>(CheckSetNewCryptoServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticCommunicationManagerNeeds), new Func<object>(SetNewDiagnosticCommunicationManagerNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticCommunicationManagerNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticEventManagerNeeds), new Func<object>(SetNewDiagnosticEventManagerNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticEventManagerNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticEventNeeds), new Func<object>(SetNewDiagnosticEventNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticEventNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticIoControlNeeds), new Func<object>(SetNewDiagnosticIoControlNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticIoControlNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticRoutineNeeds), new Func<object>(SetNewDiagnosticRoutineNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticRoutineNeeds));
                    yield return new CreationDelegate(typeof(needs.IDiagnosticValueNeeds), new Func<object>(SetNewDiagnosticValueNeeds), new Func<ElementCheckResult>(CheckSetNewDiagnosticValueNeeds));
                    yield return new CreationDelegate(typeof(needs.IDltUserNeeds), new Func<object>(SetNewDltUserNeeds), new Func<ElementCheckResult>(CheckSetNewDltUserNeeds));
                    yield return new CreationDelegate(typeof(needs.IEcuStateMgrUserNeeds), new Func<object>(SetNewEcuStateMgrUserNeeds), new Func<ElementCheckResult>(CheckSetNewEcuStateMgrUserNeeds));
                    yield return new CreationDelegate(typeof(needs.IFunctionInhibitionNeeds), new Func<object>(SetNewFunctionInhibitionNeeds), new Func<ElementCheckResult>(CheckSetNewFunctionInhibitionNeeds));
                    yield return new CreationDelegate(typeof(needs.INvBlockNeeds), new Func<object>(SetNewNvBlockNeeds), new Func<ElementCheckResult>(CheckSetNewNvBlockNeeds));
                    yield return new CreationDelegate(typeof(needs.IObdControlServiceNeeds), new Func<object>(SetNewObdControlServiceNeeds), new Func<ElementCheckResult>(CheckSetNewObdControlServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.IObdInfoServiceNeeds), new Func<object>(SetNewObdInfoServiceNeeds), new Func<ElementCheckResult>(CheckSetNewObdInfoServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.IObdMonitorServiceNeeds), new Func<object>(SetNewObdMonitorServiceNeeds), new Func<ElementCheckResult>(CheckSetNewObdMonitorServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.IObdPidServiceNeeds), new Func<object>(SetNewObdPidServiceNeeds), new Func<ElementCheckResult>(CheckSetNewObdPidServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.IObdRatioServiceNeeds), new Func<object>(SetNewObdRatioServiceNeeds), new Func<ElementCheckResult>(CheckSetNewObdRatioServiceNeeds));
                    yield return new CreationDelegate(typeof(needs.ISupervisedEntityNeeds), new Func<object>(SetNewSupervisedEntityNeeds), new Func<ElementCheckResult>(CheckSetNewSupervisedEntityNeeds));
                    yield return new CreationDelegate(typeof(needs.ISyncTimeBaseMgrUserNeeds), new Func<object>(SetNewSyncTimeBaseMgrUserNeeds), new Func<ElementCheckResult>(CheckSetNewSyncTimeBaseMgrUserNeeds));
                }
            }

            /// <summary>
            /// Throwing variant. It calls TrySetNewBswMgrNeeds, passes the result to
            /// BaseElement.EvaluateResultForException, and then returns the out value. ReadFromXml
            /// and the CreationDelegate from CreateableTypes both enter here.
            /// </summary>
            public needs.IBswMgrNeeds SetNewBswMgrNeeds()
            {
                needs.IBswMgrNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewBswMgrNeeds(out value));
                return value;
            }

            /// <summary>
            /// Passes the base helper a factory that makes a BswMgrNeeds owned by the owner cast to
            /// BswServiceDependency, together with the stored check. The cast holds because the
            /// ServiceNeeds getter builds this descriptor with its BswServiceDependency as owner.
            /// </summary>
            public ElementCheckResult TrySetNewBswMgrNeeds(out needs.IBswMgrNeeds value)
            {
                return base.TrySetNewGeneric<needs.BswMgrNeeds, needs.IBswMgrNeeds>(owner => new needs.BswMgrNeeds((BswServiceDependency)owner), checkSetNewBswMgrNeeds, out value);
            }

            /// <summary>
            /// Evaluates the stored BswMgrNeeds check through the base helper without creating
            /// anything, so a caller can ask before calling SetNew.
            /// </summary>
            public ElementCheckResult CheckSetNewBswMgrNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewBswMgrNeeds);
            }

            /// <summary>
            /// ComMgrUserNeeds counterpart of SetNewBswMgrNeeds: the try result goes to
            /// EvaluateResultForException before the new value is returned.
            /// </summary>
            public needs.IComMgrUserNeeds SetNewComMgrUserNeeds()
            {
                needs.IComMgrUserNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewComMgrUserNeeds(out value));
                return value;
            }

            /// <summary>
            /// The factory creates a ComMgrUserNeeds owned by the BswServiceDependency owner; the
            /// stored checkSetNewComMgrUserNeeds delegate is passed to the base helper with it.
            /// </summary>
            public ElementCheckResult TrySetNewComMgrUserNeeds(out needs.IComMgrUserNeeds value)
            {
                return base.TrySetNewGeneric<needs.ComMgrUserNeeds, needs.IComMgrUserNeeds>(owner => new needs.ComMgrUserNeeds((BswServiceDependency)owner), checkSetNewComMgrUserNeeds, out value);
            }

            /// <summary>
            /// Check only for ComMgrUserNeeds; nothing is created or assigned.
            /// </summary>
            public ElementCheckResult CheckSetNewComMgrUserNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewComMgrUserNeeds);
            }

            /// <summary>
            /// Called by ReadFromXml when a CRYPTO-SERVICE-NEEDS child needs a new instance; it
            /// evaluates the try result before returning.
            /// </summary>
            public needs.ICryptoServiceNeeds SetNewCryptoServiceNeeds()
            {
                needs.ICryptoServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewCryptoServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a CryptoServiceNeeds through the base helper, guarded by the stored crypto
            /// check.
            /// </summary>
            public ElementCheckResult TrySetNewCryptoServiceNeeds(out needs.ICryptoServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.CryptoServiceNeeds, needs.ICryptoServiceNeeds>(owner => new needs.CryptoServiceNeeds((BswServiceDependency)owner), checkSetNewCryptoServiceNeeds, out value);
            }

            /// <summary>
            /// Runs only the CryptoServiceNeeds check; CreateableTypes offers it beside the
            /// creator.
            /// </summary>
            public ElementCheckResult CheckSetNewCryptoServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewCryptoServiceNeeds);
            }

            /// <summary>
            /// Same throwing wrapper for DiagnosticCommunicationManagerNeeds, used by ReadFromXml
            /// and by the creation entry.
            /// </summary>
            public needs.IDiagnosticCommunicationManagerNeeds SetNewDiagnosticCommunicationManagerNeeds()
            {
                needs.IDiagnosticCommunicationManagerNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticCommunicationManagerNeeds(out value));
                return value;
            }

            /// <summary>
            /// The factory's cast of the owner to BswServiceDependency matches every other kind's
            /// factory in this descriptor.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticCommunicationManagerNeeds(out needs.IDiagnosticCommunicationManagerNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticCommunicationManagerNeeds, needs.IDiagnosticCommunicationManagerNeeds>(owner => new needs.DiagnosticCommunicationManagerNeeds((BswServiceDependency)owner), checkSetNewDiagnosticCommunicationManagerNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for DiagnosticCommunicationManagerNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticCommunicationManagerNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticCommunicationManagerNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticEventManagerNeeds; its result handling matches
            /// SetNewBswMgrNeeds.
            /// </summary>
            public needs.IDiagnosticEventManagerNeeds SetNewDiagnosticEventManagerNeeds()
            {
                needs.IDiagnosticEventManagerNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventManagerNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a DiagnosticEventManagerNeeds owned by the BswServiceDependency owner,
            /// guarded by checkSetNewDiagnosticEventManagerNeeds.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticEventManagerNeeds(out needs.IDiagnosticEventManagerNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticEventManagerNeeds, needs.IDiagnosticEventManagerNeeds>(owner => new needs.DiagnosticEventManagerNeeds((BswServiceDependency)owner), checkSetNewDiagnosticEventManagerNeeds, out value);
            }

            /// <summary>
            /// Evaluates the DiagnosticEventManagerNeeds check without side effects on
            /// serviceNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticEventManagerNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticEventManagerNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticEventNeeds, reached from the DIAGNOSTIC-EVENT-NEEDS
            /// case in ReadFromXml.
            /// </summary>
            public needs.IDiagnosticEventNeeds SetNewDiagnosticEventNeeds()
            {
                needs.IDiagnosticEventNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticEventNeeds(out value));
                return value;
            }

            /// <summary>
            /// Base helper call with a DiagnosticEventNeeds factory and that kind's own check; the
            /// check delegate is separate from the event-manager one.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticEventNeeds(out needs.IDiagnosticEventNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticEventNeeds, needs.IDiagnosticEventNeeds>(owner => new needs.DiagnosticEventNeeds((BswServiceDependency)owner), checkSetNewDiagnosticEventNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for DiagnosticEventNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticEventNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticEventNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticIoControlNeeds.
            /// </summary>
            public needs.IDiagnosticIoControlNeeds SetNewDiagnosticIoControlNeeds()
            {
                needs.IDiagnosticIoControlNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticIoControlNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a DiagnosticIoControlNeeds through TrySetNewGeneric with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticIoControlNeeds(out needs.IDiagnosticIoControlNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticIoControlNeeds, needs.IDiagnosticIoControlNeeds>(owner => new needs.DiagnosticIoControlNeeds((BswServiceDependency)owner), checkSetNewDiagnosticIoControlNeeds, out value);
            }

            /// <summary>
            /// Evaluates the DiagnosticIoControlNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticIoControlNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticIoControlNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticRoutineNeeds.
            /// </summary>
            public needs.IDiagnosticRoutineNeeds SetNewDiagnosticRoutineNeeds()
            {
                needs.IDiagnosticRoutineNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticRoutineNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a DiagnosticRoutineNeeds owned by the BswServiceDependency owner, with its
            /// stored check.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticRoutineNeeds(out needs.IDiagnosticRoutineNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticRoutineNeeds, needs.IDiagnosticRoutineNeeds>(owner => new needs.DiagnosticRoutineNeeds((BswServiceDependency)owner), checkSetNewDiagnosticRoutineNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for DiagnosticRoutineNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticRoutineNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticRoutineNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DiagnosticValueNeeds.
            /// </summary>
            public needs.IDiagnosticValueNeeds SetNewDiagnosticValueNeeds()
            {
                needs.IDiagnosticValueNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDiagnosticValueNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a DiagnosticValueNeeds through the base helper with
            /// checkSetNewDiagnosticValueNeeds.
            /// </summary>
            public ElementCheckResult TrySetNewDiagnosticValueNeeds(out needs.IDiagnosticValueNeeds value)
            {
                return base.TrySetNewGeneric<needs.DiagnosticValueNeeds, needs.IDiagnosticValueNeeds>(owner => new needs.DiagnosticValueNeeds((BswServiceDependency)owner), checkSetNewDiagnosticValueNeeds, out value);
            }

            /// <summary>
            /// Evaluates the DiagnosticValueNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewDiagnosticValueNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDiagnosticValueNeeds);
            }

            /// <summary>
            /// Throwing wrapper for DltUserNeeds, reached from the DLT-USER-NEEDS case.
            /// </summary>
            public needs.IDltUserNeeds SetNewDltUserNeeds()
            {
                needs.IDltUserNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewDltUserNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a DltUserNeeds with its stored check through TrySetNewGeneric.
            /// </summary>
            public ElementCheckResult TrySetNewDltUserNeeds(out needs.IDltUserNeeds value)
            {
                return base.TrySetNewGeneric<needs.DltUserNeeds, needs.IDltUserNeeds>(owner => new needs.DltUserNeeds((BswServiceDependency)owner), checkSetNewDltUserNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for DltUserNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewDltUserNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewDltUserNeeds);
            }

            /// <summary>
            /// Throwing wrapper for EcuStateMgrUserNeeds.
            /// </summary>
            public needs.IEcuStateMgrUserNeeds SetNewEcuStateMgrUserNeeds()
            {
                needs.IEcuStateMgrUserNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewEcuStateMgrUserNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an EcuStateMgrUserNeeds owned by the BswServiceDependency owner, with its
            /// stored check.
            /// </summary>
            public ElementCheckResult TrySetNewEcuStateMgrUserNeeds(out needs.IEcuStateMgrUserNeeds value)
            {
                return base.TrySetNewGeneric<needs.EcuStateMgrUserNeeds, needs.IEcuStateMgrUserNeeds>(owner => new needs.EcuStateMgrUserNeeds((BswServiceDependency)owner), checkSetNewEcuStateMgrUserNeeds, out value);
            }

            /// <summary>
            /// Evaluates the EcuStateMgrUserNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewEcuStateMgrUserNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewEcuStateMgrUserNeeds);
            }

            /// <summary>
            /// Throwing wrapper for FunctionInhibitionNeeds.
            /// </summary>
            public needs.IFunctionInhibitionNeeds SetNewFunctionInhibitionNeeds()
            {
                needs.IFunctionInhibitionNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewFunctionInhibitionNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a FunctionInhibitionNeeds through the base helper with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewFunctionInhibitionNeeds(out needs.IFunctionInhibitionNeeds value)
            {
                return base.TrySetNewGeneric<needs.FunctionInhibitionNeeds, needs.IFunctionInhibitionNeeds>(owner => new needs.FunctionInhibitionNeeds((BswServiceDependency)owner), checkSetNewFunctionInhibitionNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for FunctionInhibitionNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewFunctionInhibitionNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewFunctionInhibitionNeeds);
            }

            /// <summary>
            /// Throwing wrapper for NvBlockNeeds, reached from the NV-BLOCK-NEEDS case.
            /// </summary>
            public needs.INvBlockNeeds SetNewNvBlockNeeds()
            {
                needs.INvBlockNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewNvBlockNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an NvBlockNeeds with checkSetNewNvBlockNeeds as its guard.
            /// </summary>
            public ElementCheckResult TrySetNewNvBlockNeeds(out needs.INvBlockNeeds value)
            {
                return base.TrySetNewGeneric<needs.NvBlockNeeds, needs.INvBlockNeeds>(owner => new needs.NvBlockNeeds((BswServiceDependency)owner), checkSetNewNvBlockNeeds, out value);
            }

            /// <summary>
            /// Evaluates the NvBlockNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewNvBlockNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewNvBlockNeeds);
            }

            /// <summary>
            /// Throwing wrapper for ObdControlServiceNeeds, the first of the five OBD creators.
            /// </summary>
            public needs.IObdControlServiceNeeds SetNewObdControlServiceNeeds()
            {
                needs.IObdControlServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewObdControlServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an ObdControlServiceNeeds through TrySetNewGeneric with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewObdControlServiceNeeds(out needs.IObdControlServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.ObdControlServiceNeeds, needs.IObdControlServiceNeeds>(owner => new needs.ObdControlServiceNeeds((BswServiceDependency)owner), checkSetNewObdControlServiceNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for ObdControlServiceNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewObdControlServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewObdControlServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for ObdInfoServiceNeeds.
            /// </summary>
            public needs.IObdInfoServiceNeeds SetNewObdInfoServiceNeeds()
            {
                needs.IObdInfoServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewObdInfoServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an ObdInfoServiceNeeds owned by the BswServiceDependency owner, with its
            /// stored check.
            /// </summary>
            public ElementCheckResult TrySetNewObdInfoServiceNeeds(out needs.IObdInfoServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.ObdInfoServiceNeeds, needs.IObdInfoServiceNeeds>(owner => new needs.ObdInfoServiceNeeds((BswServiceDependency)owner), checkSetNewObdInfoServiceNeeds, out value);
            }

            /// <summary>
            /// Evaluates the ObdInfoServiceNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewObdInfoServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewObdInfoServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for ObdMonitorServiceNeeds.
            /// </summary>
            public needs.IObdMonitorServiceNeeds SetNewObdMonitorServiceNeeds()
            {
                needs.IObdMonitorServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewObdMonitorServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an ObdMonitorServiceNeeds through the base helper with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewObdMonitorServiceNeeds(out needs.IObdMonitorServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.ObdMonitorServiceNeeds, needs.IObdMonitorServiceNeeds>(owner => new needs.ObdMonitorServiceNeeds((BswServiceDependency)owner), checkSetNewObdMonitorServiceNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for ObdMonitorServiceNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewObdMonitorServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewObdMonitorServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for ObdPidServiceNeeds.
            /// </summary>
            public needs.IObdPidServiceNeeds SetNewObdPidServiceNeeds()
            {
                needs.IObdPidServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewObdPidServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an ObdPidServiceNeeds with checkSetNewObdPidServiceNeeds as its guard.
            /// </summary>
            public ElementCheckResult TrySetNewObdPidServiceNeeds(out needs.IObdPidServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.ObdPidServiceNeeds, needs.IObdPidServiceNeeds>(owner => new needs.ObdPidServiceNeeds((BswServiceDependency)owner), checkSetNewObdPidServiceNeeds, out value);
            }

            /// <summary>
            /// Evaluates the ObdPidServiceNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewObdPidServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewObdPidServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for ObdRatioServiceNeeds, the last OBD creator.
            /// </summary>
            public needs.IObdRatioServiceNeeds SetNewObdRatioServiceNeeds()
            {
                needs.IObdRatioServiceNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewObdRatioServiceNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates an ObdRatioServiceNeeds through TrySetNewGeneric with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewObdRatioServiceNeeds(out needs.IObdRatioServiceNeeds value)
            {
                return base.TrySetNewGeneric<needs.ObdRatioServiceNeeds, needs.IObdRatioServiceNeeds>(owner => new needs.ObdRatioServiceNeeds((BswServiceDependency)owner), checkSetNewObdRatioServiceNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for ObdRatioServiceNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewObdRatioServiceNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewObdRatioServiceNeeds);
            }

            /// <summary>
            /// Throwing wrapper for SupervisedEntityNeeds.
            /// </summary>
            public needs.ISupervisedEntityNeeds SetNewSupervisedEntityNeeds()
            {
                needs.ISupervisedEntityNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewSupervisedEntityNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a SupervisedEntityNeeds owned by the BswServiceDependency owner, with its
            /// stored check.
            /// </summary>
            public ElementCheckResult TrySetNewSupervisedEntityNeeds(out needs.ISupervisedEntityNeeds value)
            {
                return base.TrySetNewGeneric<needs.SupervisedEntityNeeds, needs.ISupervisedEntityNeeds>(owner => new needs.SupervisedEntityNeeds((BswServiceDependency)owner), checkSetNewSupervisedEntityNeeds, out value);
            }

            /// <summary>
            /// Evaluates the SupervisedEntityNeeds check only.
            /// </summary>
            public ElementCheckResult CheckSetNewSupervisedEntityNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewSupervisedEntityNeeds);
            }

            /// <summary>
            /// Throwing wrapper for SyncTimeBaseMgrUserNeeds, the last of the twenty kinds.
            /// </summary>
            public needs.ISyncTimeBaseMgrUserNeeds SetNewSyncTimeBaseMgrUserNeeds()
            {
                needs.ISyncTimeBaseMgrUserNeeds value;
                BaseElement.EvaluateResultForException(TrySetNewSyncTimeBaseMgrUserNeeds(out value));
                return value;
            }

            /// <summary>
            /// Creates a SyncTimeBaseMgrUserNeeds through the base helper with its stored check.
            /// </summary>
            public ElementCheckResult TrySetNewSyncTimeBaseMgrUserNeeds(out needs.ISyncTimeBaseMgrUserNeeds value)
            {
                return base.TrySetNewGeneric<needs.SyncTimeBaseMgrUserNeeds, needs.ISyncTimeBaseMgrUserNeeds>(owner => new needs.SyncTimeBaseMgrUserNeeds((BswServiceDependency)owner), checkSetNewSyncTimeBaseMgrUserNeeds, out value);
            }

            /// <summary>
            /// Check-only counterpart for SyncTimeBaseMgrUserNeeds.
            /// </summary>
            public ElementCheckResult CheckSetNewSyncTimeBaseMgrUserNeeds()
            {
                return base.CheckSetNewGeneric(checkSetNewSyncTimeBaseMgrUserNeeds);
            }

            /// <summary>
            /// Collects optional custom check expressions per kind on top of the base Checks. Each
            /// field starts null. An Add method combines a new expression with whatever that field
            /// already holds, and the matching property compiles the current combination each time
            /// it is read.
            /// </summary>
            internal class ServiceNeedsChecks : PropertyDescriptor<needs.IServiceNeeds, needs.ServiceNeeds>.Checks
            {
                /// <summary>
                /// Kept as expression trees so that the Add methods can combine several checks
                /// before anything is compiled.
                /// </summary>
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewBswMgrNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewComMgrUserNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewCryptoServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticCommunicationManagerNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticEventManagerNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticEventNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticIoControlNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticRoutineNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDiagnosticValueNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewDltUserNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewEcuStateMgrUserNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewFunctionInhibitionNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNvBlockNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewObdControlServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewObdInfoServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewObdMonitorServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewObdPidServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewObdRatioServiceNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSupervisedEntityNeeds;
                private Expression<Func<BaseElement, ElementCheckResult>> checkSetNewSyncTimeBaseMgrUserNeeds;

                /// <summary>
                /// Combines the new expression with the existing one for this kind, so a second
                /// call adds a check rather than replacing the first. It has to happen before a
                /// ServiceNeedsDescriptor is built from this object, because that constructor reads
                /// the compiled result once.
                /// </summary>
                internal void AddCheckSetNewBswMgrNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewBswMgrNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewBswMgrNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiles the current expression on every read, giving a new delegate each time;
                /// the descriptor constructor reads it once and keeps that delegate.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewBswMgrNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewBswMgrNeeds); }
                }

                /// <summary>
                /// Adds a ComMgrUserNeeds check by combining it into the stored expression.
                /// </summary>
                internal void AddCheckSetNewComMgrUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewComMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewComMgrUserNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ComMgrUserNeeds check, rebuilt on each read.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewComMgrUserNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewComMgrUserNeeds); }
                }

                /// <summary>
                /// Adds a CryptoServiceNeeds check; calls must come before the descriptor is built
                /// to take effect.
                /// </summary>
                internal void AddCheckSetNewCryptoServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewCryptoServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewCryptoServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled CryptoServiceNeeds check, read once by the descriptor constructor.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewCryptoServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewCryptoServiceNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticCommunicationManagerNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDiagnosticCommunicationManagerNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticCommunicationManagerNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticCommunicationManagerNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticCommunicationManagerNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticCommunicationManagerNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticCommunicationManagerNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticEventManagerNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDiagnosticEventManagerNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticEventManagerNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticEventManagerNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticEventManagerNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticEventManagerNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticEventManagerNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticEventNeeds check into its own field, separate from the
                /// event-manager field.
                /// </summary>
                internal void AddCheckSetNewDiagnosticEventNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticEventNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticEventNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticEventNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticEventNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticEventNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticIoControlNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDiagnosticIoControlNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticIoControlNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticIoControlNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticIoControlNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticIoControlNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticIoControlNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticRoutineNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDiagnosticRoutineNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticRoutineNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticRoutineNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticRoutineNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticRoutineNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticRoutineNeeds); }
                }

                /// <summary>
                /// Combines a DiagnosticValueNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDiagnosticValueNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDiagnosticValueNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDiagnosticValueNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DiagnosticValueNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDiagnosticValueNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDiagnosticValueNeeds); }
                }

                /// <summary>
                /// Combines a DltUserNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewDltUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewDltUserNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewDltUserNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled DltUserNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewDltUserNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewDltUserNeeds); }
                }

                /// <summary>
                /// Combines an EcuStateMgrUserNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewEcuStateMgrUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewEcuStateMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewEcuStateMgrUserNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled EcuStateMgrUserNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewEcuStateMgrUserNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewEcuStateMgrUserNeeds); }
                }

                /// <summary>
                /// Combines a FunctionInhibitionNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewFunctionInhibitionNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewFunctionInhibitionNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewFunctionInhibitionNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled FunctionInhibitionNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewFunctionInhibitionNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewFunctionInhibitionNeeds); }
                }

                /// <summary>
                /// Combines an NvBlockNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewNvBlockNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewNvBlockNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewNvBlockNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled NvBlockNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewNvBlockNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewNvBlockNeeds); }
                }

                /// <summary>
                /// Combines an ObdControlServiceNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewObdControlServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewObdControlServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewObdControlServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ObdControlServiceNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewObdControlServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewObdControlServiceNeeds); }
                }

                /// <summary>
                /// Combines an ObdInfoServiceNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewObdInfoServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewObdInfoServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewObdInfoServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ObdInfoServiceNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewObdInfoServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewObdInfoServiceNeeds); }
                }

                /// <summary>
                /// Combines an ObdMonitorServiceNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewObdMonitorServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewObdMonitorServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewObdMonitorServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ObdMonitorServiceNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewObdMonitorServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewObdMonitorServiceNeeds); }
                }

                /// <summary>
                /// Combines an ObdPidServiceNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewObdPidServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewObdPidServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewObdPidServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ObdPidServiceNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewObdPidServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewObdPidServiceNeeds); }
                }

                /// <summary>
                /// Combines an ObdRatioServiceNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewObdRatioServiceNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewObdRatioServiceNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewObdRatioServiceNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled ObdRatioServiceNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewObdRatioServiceNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewObdRatioServiceNeeds); }
                }

                /// <summary>
                /// Combines a SupervisedEntityNeeds check with any earlier one.
                /// </summary>
                internal void AddCheckSetNewSupervisedEntityNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewSupervisedEntityNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewSupervisedEntityNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled SupervisedEntityNeeds check.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewSupervisedEntityNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewSupervisedEntityNeeds); }
                }

                /// <summary>
                /// Combines a SyncTimeBaseMgrUserNeeds check with any earlier one; it is the last
                /// of the twenty per-kind Add methods.
                /// </summary>
                internal void AddCheckSetNewSyncTimeBaseMgrUserNeeds(Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
                {
                    checkSetNewSyncTimeBaseMgrUserNeeds = ExpressionHelper.CombineWithoutParam(checkSetNewSyncTimeBaseMgrUserNeeds, customCheckSetNew);
                }

                /// <summary>
                /// Compiled SyncTimeBaseMgrUserNeeds check, copied into the descriptor's last
                /// readonly check field at construction.
                /// </summary>
                internal Func<BaseElement, ElementCheckResult> CheckSetNewSyncTimeBaseMgrUserNeeds
                {
                    get { return ExpressionHelper.CompileExpression<BaseElement>(checkSetNewSyncTimeBaseMgrUserNeeds); }
                }
            }
        }
    }
}
