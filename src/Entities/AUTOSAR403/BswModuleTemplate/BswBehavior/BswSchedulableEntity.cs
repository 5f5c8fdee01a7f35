using System;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Timing.TimingConstraint;
using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.StackUsageSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// ContextNumber=112
    /// WARNING: this file will be generated again the next time the code generator 
    /// runs. To make permanent changes, please change the corresponding template file.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [ContextID(101, 1000, 112)]
    public class BswSchedulableEntity : BswModuleEntity, 
        IBswSchedulableEntity, 
        torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Timing.TimingConstraint.EOCExecutableEntityRefSubtypes.IExecutableRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Timing.TimingConstraint.ExecutionTimeConstraintSubtypes.IExecutableRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.Timing.TimingDescription.TDEventBswInternalBehaviorSubtypes.IBswModuleEntityRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.SwcBswMapping.SwcBswRunnableMappingSubtypes.IBswEntityRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.ExecutionTimeSubtypes.IExecutableEntityRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.MemorySectionSubtypes.IExecutableEntityRefs, 
        torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.ResourceConsumption.StackUsageSubtypes.IExecutableEntityRef, 
        torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef
    {

        #region Default Constructor for ORM purposes only
        /// <summary>
        /// Parameterless constructor for ORM purposes only.
        /// Not for external usage.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswSchedulableEntity()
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
        public BswSchedulableEntity(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        // This is the base text passed to ElementNameHelper.CreateNewDefaultName, which derives
        // the actual name from it and the owner.
        private static string DefaultName
        {
            get
            {
                return "BswSchedulableEntity";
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
        public BswSchedulableEntity(string name, BaseElement owner)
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
        protected BswSchedulableEntity(BswSchedulableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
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
            // The copy keeps this exact runtime type. The copy constructor adds nothing beyond the
            // base copy.
            return new BswSchedulableEntity(this, newOwner, copyProtocol);
        }
        #endregion

        #region ORM mapping class
        // registration of ORM mapping should be outside of the
        // condition for compiled ORM support.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        internal static MappingConfiguration BswSchedulableEntityMapping()
        {
            // No fields are mapped here because this class adds no persistent state of its own;
            // everything it stores is mapped by BswModuleEntity.
            return new MappingConfiguration<BswSchedulableEntity>();
        }
        #endregion
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(System.Int32 fieldNumber) {
            // Field numbers are global across the inheritance chain. Subtracting the inherited
            // count gives this class's local index, and since this class declares no persistent
            // fields, every number falls through to the base class.
            switch (fieldNumber - BswSchedulableEntity.OpenAccessEnhancedInheritedFieldCount) {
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
            // As in ReplaceField, every field number belongs to BswModuleEntity because this class
            // declares no persistent fields of its own.
            switch (fieldNumber - BswSchedulableEntity.OpenAccessEnhancedInheritedFieldCount) {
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
            return new BswSchedulableEntity();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedInheritedFieldCount;
        private static readonly System.Int32 OpenAccessEnhancedSlotCount;
        /// <summary>
        ///  This static constructor is for internal use to retrieve necessary type info at runtime
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswSchedulableEntity() {
            BswSchedulableEntity.OpenAccessEnhancedSlotCount = 0;
            // The inherited field count must be read from the base before registration. All field
            // indexes used by this class and by any subclass are offset by this value.
            BswSchedulableEntity.OpenAccessEnhancedInheritedFieldCount = BswModuleEntity.OpenAccessEnhancedGetManagedFieldCount();
            // An empty registry array matches the slot count of zero set above. The two must stay
            // in step if a persistent field is ever added.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedFieldRegistries = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[0];
            System.Type openAccessEnhancedBaseType = typeof(BswModuleEntity);
            System.Type openAccessEnhancedOutermostType = null;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswSchedulableEntity), openAccessEnhancedOutermostType, openAccessEnhancedFieldRegistries, openAccessEnhancedBaseType, OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGetManagedFieldCount() {
            // This class adds zero fields, so a subclass's first field index equals the base's
            // managed field count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// This enhanced method is internal and required for internal mechanisms.
        /// Do not use this method directly from custom code.
        /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            BswSchedulableEntity inst = new BswSchedulableEntity();
            // The state manager is attached before the flags are replaced, so the flags are set on
            // an instance that is already bound to that state manager.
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
            BswSchedulableEntity inst = new BswSchedulableEntity();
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
            // There is no field of its own to copy, so the base memberwise clone is returned
            // unchanged. It is only cast to this type.
            BswSchedulableEntity clone = ((BswSchedulableEntity)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
    }
}
