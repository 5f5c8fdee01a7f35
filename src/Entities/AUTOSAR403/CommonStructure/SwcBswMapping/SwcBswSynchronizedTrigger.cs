/*
 * Holds one AUTOSAR synchronized-trigger mapping with three persistent members: a BSW trigger
 * reference, an SWC trigger instance reference and an optional variation point, all stored through
 * Telerik OpenAccess. Every read and write of those members goes through static get/set accessors.
 * These accessors defer to the attached state manager when there is one, and the lazily built
 * property descriptors wrap the same accessors. ReadFromXml and WriteToXml move the members to and
 * from XML in one fixed element order. The static constructor registers the three fields with
 * OpenAccess, and each field's position there must agree with the index offsets used in the
 * accessors and switches.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping {
    
    
    /// <summary>
    /// Element of class SwcBswSynchronizedTrigger (Meta class SwcBswSynchronizedTrigger).
    /// </summary>
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 130)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class SwcBswSynchronizedTrigger : torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISwcBswSynchronizedTrigger {
        /// <summary>
        /// Raw storage for the BSW trigger reference, registered as local field 0. Other code
        /// should read it through OpenAccessEnhancedGetbswTriggerRef, since with a state manager
        /// attached the getter may take the value from the manager instead of this field.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference bswTriggerRef;
        
        /// <summary>
        /// Gets the value of property bswTriggerRef.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> BswTriggerRef {
            get {
                // The descriptor is built on the first get and cached in bswTriggerRefDescriptor,
                // so every later get returns that same instance.
                if ((this.bswTriggerRefDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>.Checks();
                    // The getter and setter lambdas cast the owner back to this type and call the
                    // static accessors. Reads and writes made through the descriptor therefore
                    // follow the same state-manager path as the rest of the class. A default
                    // Checks object is passed, with both fast flags set to true.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> ORPropertyDescriptor1 = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger>("BswTriggerRef", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(owner =>
                                {
                                    return OpenAccessEnhancedGetbswTriggerRef(((SwcBswSynchronizedTrigger)(owner)));
                                }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(delegate(
                                    torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, 
                                    torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
                                    OpenAccessEnhancedSetbswTriggerRef(((SwcBswSynchronizedTrigger)(owner)), value);
                                }), checks, useFastAccess: true, useFastChecks: true);
                    this.bswTriggerRefDescriptor = ORPropertyDescriptor1;
                }
                return this.bswTriggerRefDescriptor;
            }
        }
        
        /// <summary>
        /// Cache for the BswTriggerRef descriptor; it is null until the property is first read.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration.ITrigger> bswTriggerRefDescriptor;
        
        /// <summary>
        /// Raw storage for the SWC trigger instance reference, registered as local field 1 and
        /// accessed through its static getter and setter.
        /// </summary>
        private torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef swcTriggerIref;
        
        /// <summary>
        /// Gets the value of property swcTriggerIref.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef> SwcTriggerIref {
            get {
                // Built on the first get and then reused, in the same way as BswTriggerRef.
                if ((this.swcTriggerIrefDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>.Checks();
                    // Besides the getter and setter, this descriptor receives a third delegate
                    // that builds a new PTriggerInAtomicSwcTypeInstanceRef with this element as
                    // owner, so the child can be created on demand.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef> CreateablePropertyDescriptor1 = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>("SwcTriggerIref", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>(owner =>
                                {
                                    return OpenAccessEnhancedGetswcTriggerIref(((SwcBswSynchronizedTrigger)(owner)));
                                }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>(delegate(
                                    torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, 
                                    torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef value) {
                                    OpenAccessEnhancedSetswcTriggerIref(((SwcBswSynchronizedTrigger)(owner)), value);
                                }), new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef>(owner => {
                                    return new torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef(((SwcBswSynchronizedTrigger)(owner)));
                                }), checks, useFastAccess: true, useFastChecks: true);
                    this.swcTriggerIrefDescriptor = CreateablePropertyDescriptor1;
                }
                return this.swcTriggerIrefDescriptor;
            }
        }
        
        /// <summary>
        /// Cache for the SwcTriggerIref descriptor; it is null until the property is first read.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.IPTriggerInAtomicSwcTypeInstanceRef> swcTriggerIrefDescriptor;
        
        /// <summary>
        /// Raw storage for the optional variation point, registered as local field 2.
        /// </summary>
        private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
        
        /// <summary>
        /// Gets the value of property variationPoint.
        /// </summary>
        [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> VariationPoint {
            get {
                if ((this.variationPointDescriptor == null)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks checks = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>.Checks();
                    // Same shape as SwcTriggerIref, including a creation delegate, except that
                    // this is the only descriptor in the class built with useFastChecks set to
                    // false.
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint> CreateablePropertyDescriptor1 = new torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>("VariationPoint", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(owner =>
                                {
                                    return OpenAccessEnhancedGetvariationPoint(((SwcBswSynchronizedTrigger)(owner)));
                                }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(delegate(
                                    torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, 
                                    torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) {
                                    OpenAccessEnhancedSetvariationPoint(((SwcBswSynchronizedTrigger)(owner)), value);
                                }), new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint>(owner => {
                                    return new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint(((SwcBswSynchronizedTrigger)(owner)));
                                }), checks, useFastAccess: true, useFastChecks: false);
                    this.variationPointDescriptor = CreateablePropertyDescriptor1;
                }
                return this.variationPointDescriptor;
            }
        }
        
        /// <summary>
        /// Cache for the VariationPoint descriptor; it is null until the property is first read.
        /// </summary>
        private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Number of persistent fields managed by ARObject. Adding it to the local indices 0, 1 and
        /// 2 gives this class's absolute field numbers, so it must be set before any accessor or
        /// switch below runs.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Set to 3 in the static constructor, matching the three fields registered there.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// Constructor to be used for ORM only
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SwcBswSynchronizedTrigger() {
        }
        
        /// <summary>
        /// Constructor of class SwcBswSynchronizedTrigger.
        /// </summary>
        public SwcBswSynchronizedTrigger(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        
        /// <summary>
        /// Copy constructor of class SwcBswSynchronizedTrigger.
        /// </summary>
        protected SwcBswSynchronizedTrigger(SwcBswSynchronizedTrigger source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        /// <summary>
        /// Creates a new element of this type during copying this instance.
        /// </summary>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // Copying is routed to the protected copy constructor. Its body adds nothing, so the
            // copy work this type performs is exactly what the ARObject copy constructor does.
            return new SwcBswSynchronizedTrigger(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// Fills element properties from XML reader.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
            // Base content is handled before this class's own elements are checked.
            base.ReadFromXml(reader, header);
            // The BSW reference is cleared unconditionally. If BSW-TRIGGER-REF is absent, any
            // earlier reference does not survive a re-read.
            BswTriggerRef.Clear();
            torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject child;
            // Elements are tested one after another in the order BSW-TRIGGER-REF,
            // SWC-TRIGGER-IREF, VARIATION-POINT, each in the reader's current namespace. If a
            // later element comes before an earlier one, the earlier one's check fails and that
            // member is treated as absent.
            if (reader.IsStartElement("BSW-TRIGGER-REF", reader.NamespaceURI)) {
                string ns;
                string path;
                // ReadObjectReferenceContent returns the reference content and reports its
                // namespace and path through the out parameters. All three are handed to Set
                // together.
                BswTriggerRef.Set(torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out ns, out path), ns, path);
            }
            if (reader.IsStartElement("SWC-TRIGGER-IREF", reader.NamespaceURI)) {
                // An existing child is reused and read into in place; only when none exists is a
                // new one created through SetNew.
                child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(SwcTriggerIref.Value));
                if ((child == null)) {
                    child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(SwcTriggerIref.SetNew()));
                }
                child.ReadFromXml(reader);
                // Called once the child has read itself, before the VARIATION-POINT check runs.
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else {
                // When the element is absent, a previously set child is removed, so the object
                // matches the XML after reading. The null test skips Clear when nothing is set.
                if ((SwcTriggerIref.Value != null)) {
                    SwcTriggerIref.Clear();
                }
            }
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) {
                // Uses the same reuse-or-create handling as SWC-TRIGGER-IREF, and below it the
                // same clear-when-absent branch.
                child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(VariationPoint.Value));
                if ((child == null)) {
                    child = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(VariationPoint.SetNew()));
                }
                child.ReadFromXml(reader);
                torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
            }
            else {
                if ((VariationPoint.Value != null)) {
                    VariationPoint.Clear();
                }
            }
        }
        
        /// <summary>
        /// Writes element properties to XML writer.
        /// </summary>
        public override void WriteToXml(System.Xml.XmlWriter writer) {
            // Elements are written in the same order ReadFromXml checks them, which the reader
            // needs in order to pick each one back up.
            base.WriteToXml(writer);
            if ((OpenAccessEnhancedGetbswTriggerRef(this) != null)) {
                // The BSW reference is written only when it exists and its export path is
                // non-empty. For example, a reference whose path is empty is left out of the
                // output; because ReadFromXml clears the reference when the element is missing,
                // reading that output back yields no reference.
                if ((string.IsNullOrEmpty(OpenAccessEnhancedGetbswTriggerRef(this).ReferenceState.ExportInformation.Path) == false)) {
                    torneTec.SystemDesk.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetbswTriggerRef(this), "BSW-TRIGGER-REF");
                }
            }
            if ((OpenAccessEnhancedGetswcTriggerIref(this) != null)) {
                // Each child is wrapped in its own start and end tags here and writes its own
                // content between them.
                writer.WriteStartElement("SWC-TRIGGER-IREF");
                ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(OpenAccessEnhancedGetswcTriggerIref(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if ((OpenAccessEnhancedGetvariationPoint(this) != null)) {
                // Written only when a variation point is set, so a missing element on reading
                // clears it again.
                writer.WriteStartElement("VARIATION-POINT");
                ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(OpenAccessEnhancedGetvariationPoint(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetbswTriggerRef(SwcBswSynchronizedTrigger owner) {
            // With no state manager attached, the raw field is returned. With one attached, the
            // field number is local index 0 plus the inherited count. If the manager reports that
            // field as not loaded, the value comes from GetObjectField, which is also given the
            // current raw value; otherwise the raw field is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                // For example, if ARObject reports 4 managed fields, c is 4 here, 5 in the
                // swcTriggerIref getter and 6 in the variationPoint getter.
                int c = (0 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount);
                if ((oasm.IsLoaded(owner, c) == false)) {
                    return ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(oasm.GetObjectField(owner, c, owner.bswTriggerRef)));
                }
            }
            return owner.bswTriggerRef;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetbswTriggerRef(SwcBswSynchronizedTrigger owner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value) {
            // With a state manager attached, the field is not assigned here. SetObjectField
            // receives the field number, the old raw value and the new value instead. Only an
            // object without a manager gets a direct assignment.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                oasm.SetObjectField(owner, (0 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount), owner.bswTriggerRef, value);
            }
            else {
                owner.bswTriggerRef = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef OpenAccessEnhancedGetswcTriggerIref(SwcBswSynchronizedTrigger owner) {
            // Same load-check pattern as the BSW accessor, using local index 1.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                int c = (1 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount);
                if ((oasm.IsLoaded(owner, c) == false)) {
                    return ((torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef)(oasm.GetObjectField(owner, c, owner.swcTriggerIref)));
                }
            }
            return owner.swcTriggerIref;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswcTriggerIref(SwcBswSynchronizedTrigger owner, torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef value) {
            // Uses local index 1, the same offset as the matching getter and the replace and
            // provide switches; the offsets must stay in step.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                oasm.SetObjectField(owner, (1 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount), owner.swcTriggerIref, value);
            }
            else {
                owner.swcTriggerIref = value;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(SwcBswSynchronizedTrigger owner) {
            // Same load-check pattern, using local index 2.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                int c = (2 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount);
                if ((oasm.IsLoaded(owner, c) == false)) {
                    return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(oasm.GetObjectField(owner, c, owner.variationPoint)));
                }
            }
            return owner.variationPoint;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(SwcBswSynchronizedTrigger owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value) {
            // Uses local index 2, matching the variationPoint getter and case 2 in both switches.
            Telerik.OpenAccess.SPI.dataobjects.StateManager oasm = owner.OpenAccessEnhancedStateManager;
            if ((oasm != null)) {
                oasm.SetObjectField(owner, (2 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
            }
            else {
                owner.variationPoint = value;
            }
        }
        
        #region "OpenAccessREProvideField"
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // The state manager calls this to place a value into a field. Subtracting the
            // inherited count selects one of this class's three fields, and any result outside 0
            // to 2 is passed to ARObject. For example, with 4 inherited fields, field 6 gives case
            // 2 and sets variationPoint, while field 2 gives -2 and goes to the base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.bswTriggerRef = ((torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 1:
                    this.swcTriggerIref = ((torneTec.SystemDesk.Entities.AUTOSAR403.SWComponentTemplate.Components.PTriggerInAtomicSwcTypeInstanceRef)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                case 2:
                    this.variationPoint = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        #endregion
        
        #region "OpenAccessREProvideField"
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Mirror of ReplaceField: the current raw value of the selected field is handed to
            // ProvidedObjectField, and any other field number goes to the base.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.bswTriggerRef);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swcTriggerIref);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        #endregion
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            // This factory is passed to RegisterType and uses the parameterless ORM constructor
            // rather than the constructor that takes an owner.
            return new SwcBswSynchronizedTrigger();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static SwcBswSynchronizedTrigger() {
            // The static constructor runs once, before the type is first used. It fixes the slot
            // count, reads ARObject's managed field count and then registers this class's fields
            // with OpenAccess.
            OpenAccessEnhancedSlotCount = 3;
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Each entry's array index is the local field index used by the accessors and
            // switches. Reordering these entries without changing those offsets would pair numbers
            // with the wrong fields.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // GetField finds the private field by its exact name and returns null if no field has
            // that name, so renaming a field requires updating this string. The last argument is
            // the property name.
            registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswSynchronizedTrigger).GetField("bswTriggerRef", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)))), false, false, false, "BswTriggerRef");
            registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswSynchronizedTrigger).GetField("swcTriggerIref", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)))), false, false, false, "SwcTriggerIref");
            registryFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwcBswSynchronizedTrigger).GetField("variationPoint", (System.Reflection.BindingFlags.Instance | (System.Reflection.BindingFlags.Static | (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)))), false, false, false, "VariationPoint");
            System.Type baseType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
            System.Type superClass = null;
            // ARObject is passed as baseType while superClass stays null, and the factory above
            // supplies new instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwcBswSynchronizedTrigger), superClass, registryFields, baseType, OpenAccessEnhancedCreateInstance);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            // Returns the total number of managed fields up to and including this class, in the
            // same form this class reads from ARObject. With 4 inherited fields it returns 7.
            return (3 + SwcBswSynchronizedTrigger.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            // A fresh instance is built with the ORM constructor, then given the state manager
            // before its flags are replaced. The overload below performs the same steps.
            SwcBswSynchronizedTrigger result = new SwcBswSynchronizedTrigger();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            SwcBswSynchronizedTrigger result = new SwcBswSynchronizedTrigger();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            // The clone comes from the base and is only cast to this type; none of this class's
            // fields is adjusted here.
            SwcBswSynchronizedTrigger result = ((SwcBswSynchronizedTrigger)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
