/*
 * Stores an AUTOSAR ECUC configuration class and configuration variant as a persistent entity, and
 * maps each enum to and from the text of an XML element. Reads and writes of the two values go
 * through static accessors. When an OpenAccess state manager is attached and the flags allow it,
 * the accessors route through that manager; otherwise they use the plain fields. The public
 * ConfigClass and ConfigVariant properties wrap these accessors in descriptors built on first use.
 * The static constructor registers both fields under local numbers 0 and 1, offset by the fields
 * inherited from ARObject. The replace and provide hooks use the same numbering.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{
	using torneTec.SystemDesk.Entities.AUTOSAR403;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml.Interfaces;
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;
	
	
	[ContextIDAttribute(101, 1000, 172)]
	[PersistentAttribute()]
	public class EcucImplementationConfigurationClass : ARObject, IEcucImplementationConfigurationClass
	{
		
		/// <summary>
		/// Backing value for field number 0. The static constructor looks it up by this exact name
		/// through reflection, so renaming it breaks registration.
		/// </summary>
		private EcucConfigurationClassEnum configClass;
		
		/// <summary>
		/// Built once by the ConfigClass getter and then reused for every later access.
		/// </summary>
		private IPrimitiveDescriptor<EcucConfigurationClassEnum> configClassDescriptor;
		
		/// <summary>
		/// Backing value for field number 1. Like configClass, the static constructor finds it by
		/// name through reflection.
		/// </summary>
		private EcucConfigurationVariantEnum configVariant;
		
		private IPrimitiveDescriptor<EcucConfigurationVariantEnum> configVariantDescriptor;
		
		/// <summary>
		/// Holds the managed field count reported by ARObject, which is added to the local indexes
		/// 0 and 1. For example, if ARObject reports 5, configClass becomes field 5 and
		/// configVariant becomes field 6.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 2 in the static constructor, one slot for each of the two registered fields.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		

        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<EcucConfigurationClassEnum> ConfigClass
        {
            get
            {
                // The first access builds the descriptor; every later access returns the same
                // instance.
                if ((this.configClassDescriptor == null))
                {
                    PrimitiveDescriptor<EcucConfigurationClassEnum>.Checks checks = new PrimitiveDescriptor<EcucConfigurationClassEnum>.Checks();
                    // The getter and setter delegates take the owner as a BaseElement and cast it
                    // back. As a result, descriptor reads and writes pass through the static
                    // accessors and respect the state manager instead of touching the field
                    // directly.
                    PrimitiveDescriptor<EcucConfigurationClassEnum> temp = new PrimitiveDescriptor<EcucConfigurationClassEnum>("ConfigClass", this, delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGetconfigClass((EcucImplementationConfigurationClass)(owner));
                    }, delegate(BaseElement owner, EcucConfigurationClassEnum value)
                    {
                        OpenAccessEnhancedSetconfigClass((EcucImplementationConfigurationClass)(owner), value);
                    }, checks, true, true);
                    this.configClassDescriptor = temp;
                }
                return this.configClassDescriptor;
            }
        }

        [UncheckedGetterAttribute()]
        public IPrimitiveDescriptor<EcucConfigurationVariantEnum> ConfigVariant
        {
            get
            {
                // Built lazily in the same way as ConfigClass, but bound to the variant accessors.
                if ((this.configVariantDescriptor == null))
                {
                    PrimitiveDescriptor<EcucConfigurationVariantEnum>.Checks checks = new PrimitiveDescriptor<EcucConfigurationVariantEnum>.Checks();
                    PrimitiveDescriptor<EcucConfigurationVariantEnum> temp = new PrimitiveDescriptor<EcucConfigurationVariantEnum>("ConfigVariant", this, delegate(BaseElement owner)
                    {
                        return OpenAccessEnhancedGetconfigVariant((EcucImplementationConfigurationClass)(owner));
                    }, delegate(BaseElement owner, EcucConfigurationVariantEnum value)
                    {
                        OpenAccessEnhancedSetconfigVariant((EcucImplementationConfigurationClass)(owner), value);
                    }, checks, true, true);
                    this.configVariantDescriptor = temp;
                }
                return this.configVariantDescriptor;
            }
        }
        
        /// <summary>
        /// Used by OpenAccessEnhancedCreateInstance and by both OpenAccessEnhancedNewInstance
        /// overloads, which attach the state manager only after construction.
        /// </summary>
        [Obsolete("Only ORM purposes")]
		protected EcucImplementationConfigurationClass()
		{
		}
		
		public EcucImplementationConfigurationClass(BaseElement owner) : 
				base(owner)
		{
		}
		
		/// <summary>
		/// Reached only through CreateElementForCopy; it passes the source, new owner and copy
		/// protocol on to ARObject.
		/// </summary>
		protected EcucImplementationConfigurationClass(EcucImplementationConfigurationClass source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
		}
		
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new EcucImplementationConfigurationClass(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The inherited elements are read first, so the reader is expected to stand at
			// CONFIG-CLASS once the base returns.
			base.ReadFromXml(reader, header);
			// Resetting to Unset before looking means a missing CONFIG-CLASS element leaves Unset
			// behind, not whatever value was there before.
			this.ConfigClass.Set(EcucConfigurationClassEnum.Unset);
			if (reader.IsStartElement("CONFIG-CLASS", reader.NamespaceURI))
			{
				// An empty element without attributes carries no text and is stepped over, so
				// <CONFIG-CLASS/> leaves Unset. Any other element has its content read.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// ReadElementContentAsString moves the reader past the end tag, so the
					// CONFIG-VARIANT check below sees the next sibling.
					string s = reader.ReadElementContentAsString();
					// Matching is exact and case-sensitive. "POST-BUILD" becomes POST_BUILD, while
					// "post-build" or any unlisted text falls to the default and becomes Unset.
					switch (s)
					{
						case "LINK":
							OpenAccessEnhancedSetconfigClass(this, EcucConfigurationClassEnum.LINK);
							break;
						case "POST-BUILD":
							OpenAccessEnhancedSetconfigClass(this, EcucConfigurationClassEnum.POST_BUILD);
							break;
						case "PRE-COMPILE":
							OpenAccessEnhancedSetconfigClass(this, EcucConfigurationClassEnum.PRE_COMPILE);
							break;
						case "PUBLISHED-INFORMATION":
							OpenAccessEnhancedSetconfigClass(this, EcucConfigurationClassEnum.PUBLISHED_INFORMATION);
							break;
						default:
							this.ConfigClass.Set(EcucConfigurationClassEnum.Unset);
							break;
					}
				}
				else
				{
					reader.SkipOutToNext();
				}
			}
			// This runs after the class block because elements are checked in document order; a
			// CONFIG-VARIANT placed before CONFIG-CLASS would not be matched by the first check.
			this.ConfigVariant.Set(EcucConfigurationVariantEnum.Unset);
			if (reader.IsStartElement("CONFIG-VARIANT", reader.NamespaceURI))
			{
				// Applies the same empty-element rule as CONFIG-CLASS: <CONFIG-VARIANT/> without
				// attributes leaves the value Unset.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					string s0 = reader.ReadElementContentAsString();
					// Seven exact texts are recognised, each mapping to the enum member of the
					// same spelling with underscores. Any other text gives Unset.
					switch (s0)
					{
						case "PRECONFIGURED-CONFIGURATION":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION);
							break;
						case "RECOMMENDED-CONFIGURATION":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION);
							break;
						case "VARIANT-LINK-TIME":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.VARIANT_LINK_TIME);
							break;
						case "VARIANT-POST-BUILD":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.VARIANT_POST_BUILD);
							break;
						case "VARIANT-POST-BUILD-LOADABLE":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.VARIANT_POST_BUILD_LOADABLE);
							break;
						case "VARIANT-POST-BUILD-SELECTABLE":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.VARIANT_POST_BUILD_SELECTABLE);
							break;
						case "VARIANT-PRE-COMPILE":
							OpenAccessEnhancedSetconfigVariant(this, EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE);
							break;
						default:
							this.ConfigVariant.Set(EcucConfigurationVariantEnum.Unset);
							break;
					}
				}
				else
				{
					reader.SkipOutToNext();
				}
			}
		}
		
		public override void WriteToXml(XmlWriter writer)
		{
			// Writes the base content, then CONFIG-CLASS, then CONFIG-VARIANT, matching the order
			// ReadFromXml expects. If the variant were written first, reading back would leave
			// CONFIG-CLASS unread.
			base.WriteToXml(writer);
			// Unset, or any value not listed, writes no element at all, which reads back as Unset.
			switch (OpenAccessEnhancedGetconfigClass(this))
			{
				case EcucConfigurationClassEnum.LINK:
					writer.WriteElementString("CONFIG-CLASS", "LINK");
					break;
				case EcucConfigurationClassEnum.POST_BUILD:
					writer.WriteElementString("CONFIG-CLASS", "POST-BUILD");
					break;
				case EcucConfigurationClassEnum.PRE_COMPILE:
					writer.WriteElementString("CONFIG-CLASS", "PRE-COMPILE");
					break;
				case EcucConfigurationClassEnum.PUBLISHED_INFORMATION:
					writer.WriteElementString("CONFIG-CLASS", "PUBLISHED-INFORMATION");
					break;
			}
			// A variant with no case here, such as Unset, is omitted from the output in the same
			// way.
			switch (OpenAccessEnhancedGetconfigVariant(this))
			{
				case EcucConfigurationVariantEnum.PRECONFIGURED_CONFIGURATION:
					writer.WriteElementString("CONFIG-VARIANT", "PRECONFIGURED-CONFIGURATION");
					break;
				case EcucConfigurationVariantEnum.RECOMMENDED_CONFIGURATION:
					writer.WriteElementString("CONFIG-VARIANT", "RECOMMENDED-CONFIGURATION");
					break;
				case EcucConfigurationVariantEnum.VARIANT_LINK_TIME:
					writer.WriteElementString("CONFIG-VARIANT", "VARIANT-LINK-TIME");
					break;
				case EcucConfigurationVariantEnum.VARIANT_POST_BUILD:
					writer.WriteElementString("CONFIG-VARIANT", "VARIANT-POST-BUILD");
					break;
				case EcucConfigurationVariantEnum.VARIANT_POST_BUILD_LOADABLE:
					writer.WriteElementString("CONFIG-VARIANT", "VARIANT-POST-BUILD-LOADABLE");
					break;
				case EcucConfigurationVariantEnum.VARIANT_POST_BUILD_SELECTABLE:
					writer.WriteElementString("CONFIG-VARIANT", "VARIANT-POST-BUILD-SELECTABLE");
					break;
				case EcucConfigurationVariantEnum.VARIANT_PRE_COMPILE:
					writer.WriteElementString("CONFIG-VARIANT", "VARIANT-PRE-COMPILE");
					break;
			}
		}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EcucConfigurationClassEnum OpenAccessEnhancedGetconfigClass(EcucImplementationConfigurationClass owner)
        {
            // The state manager is consulted only when the flags are positive and a manager is
            // attached. Even then, it is used only if the field is not yet loaded, in which case
            // GetField is passed the current value as an int. In every other case the field is
            // returned directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = (owner.OpenAccessEnhancedStateManager ?? null);
                if (stateManager != null)
                {
                    // Local number 0 shifted past the inherited fields; this must match fields[0]
                    // in the static constructor.
                    int __fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, __fieldNumber))
                    {
                        return (EcucConfigurationClassEnum)(stateManager.GetField(owner, __fieldNumber, ((int)(owner.configClass))));
                    }
                }
            }
            return (EcucConfigurationClassEnum)(owner.configClass);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconfigClass(EcucImplementationConfigurationClass owner, EcucConfigurationClassEnum value)
        {
            // Unlike the getter, any nonzero flags value routes the write to the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = (owner.OpenAccessEnhancedStateManager ?? null);
                if (stateManager != null)
                {
                    // The state manager receives the old and new values as ints, and the method
                    // returns without assigning the field itself.
                    stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.configClass)), ((int)(value)));
                    return;
                }
            }
            // Reached when no state manager is attached or the flags are zero; the value is stored
            // directly.
            owner.configClass = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EcucConfigurationVariantEnum OpenAccessEnhancedGetconfigVariant(EcucImplementationConfigurationClass owner)
        {
            // Follows the same load check as OpenAccessEnhancedGetconfigClass, but for field
            // number 1.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = (owner.OpenAccessEnhancedStateManager ?? null);
                if (stateManager != null)
                {
                    int __fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, __fieldNumber))
                    {
                        return (EcucConfigurationVariantEnum)(stateManager.GetField(owner, __fieldNumber, ((int)(owner.configVariant))));
                    }
                }
            }
            return (EcucConfigurationVariantEnum)(owner.configVariant);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconfigVariant(EcucImplementationConfigurationClass owner, EcucConfigurationVariantEnum value)
        {
            // Same routing rule as the class setter: nonzero flags together with an attached
            // manager send the write through SetField.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = (owner.OpenAccessEnhancedStateManager ?? null);
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, ((int)(owner.configVariant)), ((int)(value)));
                    return;
                }
            }
            owner.configVariant = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Turns the global field number back into a local index. With an inherited count of 5,
            // field 6 gives 1 (configVariant), while field 3 gives -2 and is passed on to
            // ARObject.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    // Both enums are exchanged with the state manager as Int32 and cast back on
                    // assignment.
                    this.configClass = ((EcucConfigurationClassEnum)(OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber)));
                    break;
                case 1:
                    this.configVariant = ((EcucConfigurationVariantEnum)(OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber)));
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors OpenAccessEnhancedReplaceField, handing the current enum values to the state
            // manager as Int32.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, ((int)(this.configClass)));
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, ((int)(this.configVariant)));
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucImplementationConfigurationClass();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucImplementationConfigurationClass()
        {
			OpenAccessEnhancedSlotCount = 2;
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucImplementationConfigurationClass).GetField("configClass", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ConfigClass");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucImplementationConfigurationClass).GetField("configVariant", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ConfigVariant");
			// Registers the type with ARObject as its persistent base, the two field descriptions
			// and the factory delegate.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucImplementationConfigurationClass), null, fields, typeof(ARObject), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(EcucImplementationConfigurationClass.OpenAccessEnhancedCreateInstance));
		}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
			// Both overloads build the instance the same way: first the parameterless constructor,
			// then the state manager is attached, then the flags are replaced.
			EcucImplementationConfigurationClass newInstance = new EcucImplementationConfigurationClass();
			 newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
			EcucImplementationConfigurationClass newInstance = new EcucImplementationConfigurationClass();
			 newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            EcucImplementationConfigurationClass tmpEcucImplementationConfigurationClass;
			// Relies on the base clone and casts the result back to this type.
			tmpEcucImplementationConfigurationClass = ((EcucImplementationConfigurationClass)(base.OpenAccessEnhancedMemberwiseClone()));
			return tmpEcucImplementationConfigurationClass;
		}
	}
	
}
#pragma warning restore 1591
