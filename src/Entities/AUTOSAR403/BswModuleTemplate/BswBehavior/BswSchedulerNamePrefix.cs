using System;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Documentation.AuxiliaryObjects.SpecializationsAuxiliaryObjects;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Implementation;
using System.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// ContextNumber=110
    /// WARNING: this file will be generated again the next time the code generator 
    /// runs. To make permanent changes, please change the corresponding template file.
    /// </summary>
    [ContextID(101, 1000, 110)]
    [Telerik.OpenAccess.PersistentAttribute()]
    public class BswSchedulerNamePrefix : ImplementationProps, IBswSchedulerNamePrefix
    {
        /// <summary>
        /// The backing field is persisted as field index 0 of this class, which is the inherited
        /// field count plus 0. Read and write it only through OpenAccessEnhancedGetvariationPoint
        /// and OpenAccessEnhancedSetvariationPoint, so that the ORM can lazy-load it and track
        /// changes.
        /// </summary>
        private VariationPoint variationPoint;

        #region Default Constructor for ORM purposes only
        /// <summary>
        /// Parameterless constructor for ORM purposes only.
        /// Not for external usage.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswSchedulerNamePrefix()
        {
        }
        #endregion

        #region 'Normal' Constructors for external usage
        /// <summary>
        /// Standard Constructor with defined owner.
        /// Sets Identifier and Name to the default blue text.
        /// </summary>
        /// <param name="owner">Defines the owner of this instance.
        /// If this is a BaseElement instance, this instance
        /// registers automatically at the given owner as child element.</param>
        public BswSchedulerNamePrefix(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        private static string DefaultName
        {
            get
            {
                return "BswSchedulerNamePrefix";
            }
        }

        /// <summary>
        /// Standard Constructor with defined owner.
        /// Sets Identifier to the given name.
        /// </summary>
        /// <param name="name">Defines the identifier and name of this instance.</param>
        /// <param name="owner">Defines the owner of this instance.
        /// If this is a BaseElement instance, this instance
        /// registers automatically at the given owner as child element.</param>
        public BswSchedulerNamePrefix(string name, BaseElement owner)
            : base(name, owner)
        { }
        #endregion

        #region Cloneable Constructor and function
        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="source">The source to be cloned.</param>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        protected BswSchedulerNamePrefix(BswSchedulerNamePrefix source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Must be implemented by derived classes
        /// </summary>
        /// <param name="newOwner"></param>
        /// <param name="copyProtocol"></param>
        /// <returns></returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy keeps this runtime type. The copy constructor itself copies nothing beyond
            // the base.
            return new BswSchedulerNamePrefix(this, newOwner, copyProtocol);
        }
        #endregion

        #region IBswSchedulerNamePrefix Members
        private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

        [UncheckedGetter]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                // The descriptor is created lazily on first access and then reused. Its getter,
                // setter and factory delegates all route through the enhanced accessors, so values
                // set through it stay tracked by the ORM.
                if (variationPointDescriptor == null)
                {
                    CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
                    this.variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>(
                        "VariationPoint",
                        this,
                        owner => OpenAccessEnhancedGetvariationPoint((BswSchedulerNamePrefix)owner),
                        (owner, value) => OpenAccessEnhancedSetvariationPoint((BswSchedulerNamePrefix)owner, value),
                        owner => new VariationPoint((BswSchedulerNamePrefix)owner), checks, true, false);
                }
                return this.variationPointDescriptor;
            }
        }
        #endregion



        #region Xml Handling can be customized
        /// <summary>
        /// Is called inside ReadFromXml
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="header"></param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // Base content is read first, because the XML order puts the inherited elements before
            // VARIATION-POINT.
            base.ReadFromXml(reader, header);

            #region Reading Content
            // The element is optional, and at most one is read. When it is absent, any existing
            // variation point is cleared so the object matches the XML exactly and no stale value
            // from earlier content survives.
            if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
            {
                // An existing variation point is reused and filled in place. A new one is created
                // only when none is set yet.
                ARObject variationPoint = (ARObject)this.VariationPoint.Value;
                if (variationPoint == null)
                {
                    variationPoint = (ARObject)this.VariationPoint.SetNew();
                }
                variationPoint.ReadFromXml(reader);
                // Positions the reader after the VARIATION-POINT element so that the caller
                // continues with the next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                if (this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
            #endregion
        }

        /// <summary>
        /// Is called inside WriteToXml
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteToXml(XmlWriter writer)
        {
            // Base content is written first, so VARIATION-POINT comes after the inherited
            // elements. This is the same order ReadFromXml expects.
            base.WriteToXml(writer);

            #region Writing Aggregated Child Content
            // A null variation point writes no element at all. Reading that XML back then clears
            // the value, so a round trip keeps null as null.
            if (OpenAccessEnhancedGetvariationPoint(this) != null)
            {
                writer.WriteStartElement("VARIATION-POINT");
                ((ARObject)OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
                writer.WriteEndElement();
            }
            #endregion
        }
        #endregion

        #region ORM mapping class
        // registration of ORM mapping should be outside of the
        // condition for compiled ORM support.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        internal new static MappingConfiguration BswSchedulerNamePrefixMapping()
        {
            MappingConfiguration<BswSchedulerNamePrefix> mcBswSchedulerNamePrefix = new MappingConfiguration<BswSchedulerNamePrefix>();
            // The mapped name "VariationPoint" must match the name given in the field registry in
            // the static constructor.
            mcBswSchedulerNamePrefix.MapField(p => OpenAccessEnhancedGetvariationPoint(p), "VariationPoint");
            return mcBswSchedulerNamePrefix;
        }
        #endregion
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static VariationPoint OpenAccessEnhancedGetvariationPoint(BswSchedulerNamePrefix owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                // The local index 0 is offset by the inherited field count. For example, if
                // ImplementationProps manages 5 fields, this field has the global index 5.
                System.Int32 index = (0 + BswSchedulerNamePrefix.OpenAccessEnhancedInheritedFieldCount);
                // If the field is not loaded yet, the state manager fetches it. Otherwise the
                // in-memory value is returned directly.
                if ((false == sm.IsLoaded(owner, index))) {
                    return ((VariationPoint)(sm.GetObjectField(owner, index, owner.variationPoint)));
                }
            }
            // With no state manager, the object is transient and the plain field is the only
            // source.
            return owner.variationPoint;
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetvariationPoint(BswSchedulerNamePrefix owner, VariationPoint value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                // When the object is managed, the assignment goes through the state manager so the
                // change is tracked. The manager receives both the old and the new value.
                sm.SetObjectField(owner, (0 + BswSchedulerNamePrefix.OpenAccessEnhancedInheritedFieldCount), owner.variationPoint, value);
            }
            else {
                owner.variationPoint = value;
            }
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(System.Int32 fieldNumber) {
            // Case 0 is this class's only persistent field. Any other number belongs to a base
            // class and is passed up.
            switch (fieldNumber - BswSchedulerNamePrefix.OpenAccessEnhancedInheritedFieldCount) {
                case 0:{
                    this.variationPoint = ((VariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break; }
                default:{
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break; }
            }
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(System.Int32 fieldNumber) {
            // This supplies the current field value to the state manager, mirroring ReplaceField.
            // The case numbers in the two methods must stay identical.
            switch (fieldNumber - BswSchedulerNamePrefix.OpenAccessEnhancedInheritedFieldCount) {
                case 0:{
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variationPoint);
                    break; }
                default:{
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break; }
            }
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new BswSchedulerNamePrefix();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedInheritedFieldCount;
        private static readonly System.Int32 OpenAccessEnhancedSlotCount;
        /// <summary>
        ///  This static constructor is for internal use to retrieve necessary type info at runtime
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswSchedulerNamePrefix() {
            // The slot count of 1 must equal the length of the registry array and the 1 in
            // GetManagedFieldCount.
            BswSchedulerNamePrefix.OpenAccessEnhancedSlotCount = 1;
            // The base must report its field count before this class registers, because all of
            // this class's indexes are offset by it.
            BswSchedulerNamePrefix.OpenAccessEnhancedInheritedFieldCount = ImplementationProps.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedFieldRegistries = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];
            // The field is looked up by reflection under the name "variationPoint". Renaming the
            // backing field would make GetField return null here.
            openAccessEnhancedFieldRegistries[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswSchedulerNamePrefix).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
            System.Type openAccessEnhancedBaseType = typeof(ImplementationProps);
            System.Type openAccessEnhancedOutermostType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswSchedulerNamePrefix), openAccessEnhancedOutermostType, openAccessEnhancedFieldRegistries, openAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static new System.Int32 OpenAccessEnhancedGetManagedFieldCount() {
            // A subclass's first field index is this class's one field plus every inherited field.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            BswSchedulerNamePrefix inst = new BswSchedulerNamePrefix();
            inst.OpenAccessEnhancedReplaceStateManager(stateManager);
            inst.OpenAccessEnhancedReplaceFlags();
            return inst;
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            BswSchedulerNamePrefix inst = new BswSchedulerNamePrefix();
            inst.OpenAccessEnhancedReplaceStateManager(stateManager);
            inst.OpenAccessEnhancedReplaceFlags();
            return inst;
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Object OpenAccessEnhancedMemberwiseClone() {
            // The variationPoint reference is carried over by the base memberwise clone. No deep
            // copy is made here.
            BswSchedulerNamePrefix clone = ((BswSchedulerNamePrefix)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }}
}
