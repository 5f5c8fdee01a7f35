namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.UnitAndValueTypes;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Creation;
    using torneTec.SystemDesk.Entities.EntityFoundation.EditHandling;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.SnapshotSupport;
    using torneTec.SystemDesk.Entities.EntityFoundation.StaticOptimization;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.CollectionHandler;
    using Telerik.OpenAccess.RT.DescriptorQuery;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Description of the parameter type as additional information, i.e. a string description to be transferred via the   ECU Configuration Parameter Values.
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(0x65, 0x3e8, 0x91)]
    public class EcucAddInfoParamDef : EcucParameterDef, IEcucAddInfoParamDef, IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, EcucConfigurationClassAffectionSubtypes.IAffectedRefs, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucParameterValueSubtypes.IDefinitionRef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, IComparable<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, PersistenceCapable
    {
        /// <summary>
        /// The number of data members managed by the class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The number of slots for field interception.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected EcucAddInfoParamDef() : 
                base()
        {
        }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="owner">The new element's owner.</param>
        public EcucAddInfoParamDef(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name of the element.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "EcucAddInfoParamDef";
            }
        }

        /// <summary>
        /// Constructor for given name. Must not be used to create a copy of an existing element.
        /// </summary>
        /// <param name="name">Name of the element without URI.</param>
        /// <param name="owner">The new element's owner.</param>
        public EcucAddInfoParamDef(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Object to copy.</param>
        /// <param name="newOwner">Owner of the new object</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected EcucAddInfoParamDef(EcucAddInfoParamDef source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this element.
        /// </summary>
        /// <param name="newOwner">Parent of this element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A copy of this element.</returns>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Copy work is delegated to the protected copy constructor, which passes the copy
            // protocol to the base.
            return new EcucAddInfoParamDef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// A method called automatically from the generated class code called to add additional mappings.
        /// To be implemented in the partial class.
        /// </summary>
        /// <returns>Mapping configuration</returns>
        internal static MappingConfiguration EcucAddInfoParamDefMapping()
        {
            // No extra mappings; the default configuration for the type is returned.
            return new MappingConfiguration<EcucAddInfoParamDef>();
        }

        /// <summary>
        /// A method called automatically from the generated class code to set a single field. 
        /// </summary>
        /// <param name="fieldNumber">the number of field in the order of the declaration</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // This class adds no persistent fields, so every field number belongs to the base
            // class and the empty switch always falls through.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// A method called automatically from the generated class code to retrieve a single field. 
        /// </summary>
        /// <param name="fieldNumber">the number of field in the order of the declaration</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // No local fields here either, so every request goes to the base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// A method called automatically from the generated class code to create a instance of the class. 
        /// </summary>
        /// <returns>a new instance</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucAddInfoParamDef();
        }

        /// <summary>
        /// A constructor called automatically from the generated class code registering the type in 
        /// the app OPF.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucAddInfoParamDef()
        {
            OpenAccessEnhancedSlotCount = 0;
            // The inherited count must be read from the base class before any field index is
            // computed; the base static constructor runs first because the call touches its type.
            OpenAccessEnhancedInheritedFieldCount = EcucParameterDef.OpenAccessEnhancedGetManagedFieldCount();
            // An empty field array registers the type with no own persistent members.
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[0];
            System.Type managedbaseType = typeof(EcucParameterDef);
            System.Type unmanagedParent = null;
            // The factory delegate lets the persistence layer create instances through the
            // protected parameterless constructor.
            PersistentClassesRegistry.RegisterType(typeof(EcucAddInfoParamDef), unmanagedParent, fields, managedbaseType, new PersistentClassesRegistry.CreateInstance(EcucAddInfoParamDef.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// A method called automatically from the generated class code returning the number of 
        /// managed fields introduced by this class. 
        /// </summary>
        /// <returns>the number of managed fields</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Zero own fields, so a subclass sees the same count as this class's base.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// A method called automatically from the generated class code creating a new instance of the class.
        /// </summary>
        /// <param name="stateManager">The state manager.</param>
        /// <param name="id">The id of the object.</param>
        /// <returns>The PersistenceCapable instance.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // Created without name or owner; the state manager then fills the fields from storage.
            EcucAddInfoParamDef result = new EcucAddInfoParamDef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Flags are reset after the state manager is attached so the instance starts out in
            // the manager's initial state.
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// A method called automatically from the generated class code creating a new instance of the class.
        /// Method for the use by the ObjectScope only (must not create an Id!!!)
        /// </summary>
        /// <param name="stateManager">The state manager.</param>
        /// <returns>The PersistenceCapable instance.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // This overload creates no object id; the caller supplies identity.
            EcucAddInfoParamDef result = new EcucAddInfoParamDef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// A shallow clone method called automatically from the generated class code creating a non persistent copy of the instance.
        /// </summary>
        /// <returns>a copy of the instance</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Nothing of its own to adjust after the base clone, since this class has no fields.
            EcucAddInfoParamDef result = ((EcucAddInfoParamDef)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
    
    /// <summary>
    /// Boolean value of a Parameter.
    /// </summary>
    [PersistentAttribute]
    [ContextIDAttribute(0x65, 0x3e8, 0x92)]
    public class EcucBooleanParamDef : EcucParameterDef, IEcucBooleanParamDef, IEcucParameterDef, IEcucCommonAttributes, IEcucDefinitionElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, EcucQueryExpressionSubtypes.IConfigElementDefGlobalRef, EcucQueryExpressionSubtypes.IConfigElementDefLocalRef, EcucConfigurationClassAffectionSubtypes.IAffectedRefs, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucParameterValueSubtypes.IDefinitionRef, torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable, IComparable<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IReferrable>, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, PersistenceCapable
    {
        private torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint defaultValue;

        /// <summary>
        /// property value descriptor for DefaultValue
        /// </summary>
        private ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint> defaultValueDescriptor;

        /// <summary>
        /// The number of data members managed by the class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The number of slots for field interception.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected EcucBooleanParamDef() : 
                base()
        {
            // Only this ORM constructor calls OnConstructed; the public constructors chain to the
            // base without it.
            this.OnConstructed();
        }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="owner">The new element's owner.</param>
        public EcucBooleanParamDef(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name of the element.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "EcucBooleanParamDef";
            }
        }

        /// <summary>
        /// Constructor for given name. Must not be used to create a copy of an existing element.
        /// </summary>
        /// <param name="name">Name of the element without URI.</param>
        /// <param name="owner">The new element's owner.</param>
        public EcucBooleanParamDef(string name, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">Object to copy.</param>
        /// <param name="newOwner">Owner of the new object</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected EcucBooleanParamDef(EcucBooleanParamDef source, torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
            if ((EcucBooleanParamDef.OpenAccessEnhancedGetdefaultValue(source) != null))
            {
                EcucBooleanParamDef.OpenAccessEnhancedSetdefaultValue(this, ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint)(EcucBooleanParamDef.OpenAccessEnhancedGetdefaultValue(source).CreateElementForCopy(this, copyProtocol))));
            }
        }

        /// <summary>
        /// Gets a descriptor of the default value.
        /// </summary>
        /// <value>A descriptor of the default value.</value>
        [UncheckedGetter]
        public ICreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint> DefaultValue
        {
            get
            {
                // The descriptor is created once on first access and cached; later calls reuse the
                // same instance.
                if ((this.defaultValueDescriptor == null))
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint>.Checks checks = new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>.Checks();
                    CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint> descr = new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>("DefaultValue", this, new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint>(delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                    {
                        // Reads go through the enhanced getter so a lazily loaded value is fetched
                        // from the state manager.
                        return EcucBooleanParamDef.OpenAccessEnhancedGetdefaultValue(((EcucBooleanParamDef)(owner)));
                    }), new System.Action<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint>(delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint value)
                    {
                        // Writes go through the enhanced setter so attached instances record the
                        // change.
                        EcucBooleanParamDef.OpenAccessEnhancedSetdefaultValue(((EcucBooleanParamDef)(owner)), value);
                    }), new System.Func<torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint>(delegate(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
                    {
                        // Factory used when a new default value is created; the new variation
                        // point gets this parameter definition as its owner.
                        return new torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint(((EcucBooleanParamDef)(owner)));
                    }), checks, true, false);
                    this.defaultValueDescriptor = descr;
                }
                return this.defaultValueDescriptor;
            }
        }

        /// <summary>
        /// Creates a copy of this element.
        /// </summary>
        /// <param name="newOwner">Parent of this element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A copy of this element.</returns>
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The copy constructor adds nothing here; copying the default value is left to the
            // base and the copy protocol.
            return new EcucBooleanParamDef(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element from given XML reader.
        /// </summary>
        /// <param name="reader">An XmlReader positioned at the start tag of this element. Returned at the end tag of this element.</param>
        /// <param name="header">Header containing information about UUID, XML version and URI namespace.</param>
        /// <exception cref="T:System.Xml.XmlException">Thrown when an error occurred reading XML data.-or-A subnode contains a reference to a non existing element.-or-A duplicate short name of a child element exists.-or-Subnode element was not expected to be child.-or-Attribute was unknown.</exception>
        public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.SystemDesk.Entities.EntityFoundation.Xml.IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);
            // DEFAULT-VALUE is optional and is only looked for right after the base content, so
            // the element order in the file must match that.
            if (reader.IsStartElement("DEFAULT-VALUE", reader.NamespaceURI))
            {
                // An existing default value is reused and overwritten rather than replaced,
                // keeping the same object identity.
                torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject ado = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DefaultValue.Value));
                if ((ado == null))
                {
                    // SetNew creates the value through the descriptor's factory, so it is owned by
                    // this element.
                    ado = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DefaultValue.SetNew()));
                }
                ado.ReadFromXml(reader);
                // Moves the reader past the DEFAULT-VALUE end tag so the caller continues with the
                // next sibling.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else
            {
                // When the file has no DEFAULT-VALUE, a value left from earlier content is
                // removed, so reading the same element twice gives the same result as reading it
                // once.
                if ((this.DefaultValue.Value != null))
                {
                    this.DefaultValue.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the element to given XML writer.
        /// </summary>
        /// <param name="writer">The XmlWriter to write to.</param>
        /// <exception cref="T:System.Xml.XmlException">Thrown when an error occurred writing XML data.-or-Identifiable is an empty element.</exception>
        public override void WriteToXml(System.Xml.XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Absent default value means no DEFAULT-VALUE element is written at all, which matches
            // the optional read above.
            if ((EcucBooleanParamDef.OpenAccessEnhancedGetdefaultValue(this) != null))
            {
                // Written after the base content, the same position ReadFromXml expects it in.
                writer.WriteStartElement("DEFAULT-VALUE");
                ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(EcucBooleanParamDef.OpenAccessEnhancedGetdefaultValue(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Method used to get the value of field "this.defaultValue".
        /// </summary>
        /// <remarks>
        /// This method is intended for internal use only
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint OpenAccessEnhancedGetdefaultValue(EcucBooleanParamDef owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Without a state manager the instance is not attached to persistence, so the backing
            // field is the only storage and is read as is.
            if ((stateManager != null))
            {
                // The persistent field index is this class's local slot offset by the inherited
                // count; it must stay equal to the case 0 offset in OpenAccessEnhancedReplaceField
                // and OpenAccessEnhancedProvideField and to fields[0] in the static constructor,
                // or reads and writes reach another class's field.
                int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                // Only an unloaded field goes through the state manager, which can fetch it
                // lazily; once loaded, the plain field already holds the current value and is
                // returned directly.
                if ((stateManager.IsLoaded(owner, fieldIndex) == false))
                {
                    return ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint)(stateManager.GetObjectField(owner, fieldIndex, owner.defaultValue)));
                }
            }
            return owner.defaultValue;
        }

        /// <summary>
        /// Method used to set the value of field "this.defaultValue".
        /// </summary>
        /// <remarks>
        /// This method is intended for internal use only
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdefaultValue(EcucBooleanParamDef owner, torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // For an attached instance the write goes through the state manager with both old and
            // new value, so the change can be tracked; assigning the field directly would bypass
            // that.
            if ((stateManager != null))
            {
                stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.defaultValue, value);
            }
            else
            {
                // A detached instance has no tracking, so the plain field is the whole state.
                owner.defaultValue = value;
            }
        }

        /// <summary>
        /// A method called automatically from the generated class code to set a single field. 
        /// </summary>
        /// <param name="fieldNumber">the number of field in the order of the declaration</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are global across the inheritance chain; subtracting the inherited
            // count gives this class's local index, and anything not local falls through to the
            // base class.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // The state manager pushes a value into the field here; the cast assumes it
                    // only ever supplies a BooleanValueVariationPoint for this slot.
                    this.defaultValue = ((torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
            }
            base.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        /// <summary>
        /// A method called automatically from the generated class code to retrieve a single field. 
        /// </summary>
        /// <param name="fieldNumber">the number of field in the order of the declaration</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same local index mapping as OpenAccessEnhancedReplaceField; both switches must list
            // the same cases in the same order.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Hands the raw field to the state manager without triggering a lazy load,
                    // since this is how the manager reads the field itself.
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.defaultValue);
                    return;
            }
            base.OpenAccessEnhancedProvideField(fieldNumber);
        }

        /// <summary>
        /// A method called automatically from the generated class code to create a instance of the class. 
        /// </summary>
        /// <returns>a new instance</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucBooleanParamDef();
        }

        /// <summary>
        /// A constructor called automatically from the generated class code registering the type in 
        /// the app OPF.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucBooleanParamDef()
        {
            // One slot because exactly one persistent field, defaultValue, is declared here.
            OpenAccessEnhancedSlotCount = 1;
            // Taken from the base so that this class's single field gets the next global number
            // after all inherited ones.
            OpenAccessEnhancedInheritedFieldCount = EcucParameterDef.OpenAccessEnhancedGetManagedFieldCount();
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[1];
            // The field is looked up by name through reflection, so renaming defaultValue without
            // changing this string breaks registration; the last argument is the persistent name
            // used for mapping.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucBooleanParamDef).GetField("defaultValue", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "DefaultValue");
            System.Type managedbaseType = typeof(EcucParameterDef);
            System.Type unmanagedParent = null;
            PersistentClassesRegistry.RegisterType(typeof(EcucBooleanParamDef), unmanagedParent, fields, managedbaseType, new PersistentClassesRegistry.CreateInstance(EcucBooleanParamDef.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// A method called automatically from the generated class code returning the number of 
        /// managed fields introduced by this class. 
        /// </summary>
        /// <returns>the number of managed fields</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // One own field, defaultValue, on top of the inherited ones; a subclass uses this sum
            // as its own inherited count.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// A method called automatically from the generated class code creating a new instance of the class.
        /// </summary>
        /// <param name="stateManager">The state manager.</param>
        /// <param name="id">The id of the object.</param>
        /// <returns>The PersistenceCapable instance.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            EcucBooleanParamDef result = new EcucBooleanParamDef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// A method called automatically from the generated class code creating a new instance of the class.
        /// Method for the use by the ObjectScope only (must not create an Id!!!)
        /// </summary>
        /// <param name="stateManager">The state manager.</param>
        /// <returns>The PersistenceCapable instance.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            EcucBooleanParamDef result = new EcucBooleanParamDef();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// A shallow clone method called automatically from the generated class code creating a non persistent copy of the instance.
        /// </summary>
        /// <returns>a copy of the instance</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // The base clone copies defaultValue by reference, so the clone shares the same
            // variation point object.
            EcucBooleanParamDef result = ((EcucBooleanParamDef)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
