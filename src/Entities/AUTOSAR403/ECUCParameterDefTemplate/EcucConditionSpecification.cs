/*
 * Persists a condition specification made of an optional condition formula, a list of queries and
 * an optional informal formula, and reads and writes it as XML. Each of the three private fields
 * is reached through a static get/set pair that defers to an attached OpenAccess StateManager when
 * one is present, and through a lazily built descriptor that the XML code and callers use. The
 * static constructor registers the three fields with PersistentClassesRegistry in slot order, and
 * that order must match the local indexes 0, 1 and 2 used by the accessors and by ReplaceField and
 * ProvideField. ReadFromXml and WriteToXml let the base class handle its part first, then handle
 * the child elements in the same fixed order.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Collections.Generic;
using Telerik.OpenAccess.Activation;
using Telerik.OpenAccess.Metadata;
using torneTec.SystemDesk.Entities.EntityFoundation.SecurityLayer;
using System.Xml;

namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate
{

    ///<summary>Specifies conditions.</summary>
    [Persistent]
    [ContextID(101, 1000, 134)]
    public class EcucConditionSpecification : ARObject, IEcucConditionSpecification
    {

		/// <summary>
		/// Local slot 0. It stays null until it is set, and WriteToXml then omits
		/// CONDITION-FORMULA. Its name must match the string given to GetField in the static
		/// constructor.
		/// </summary>
		EcucConditionFormula conditionFormula;
		
		/// <summary>
		/// Local slot 1. It starts as an empty list, so the accessors always have a list when no
		/// state manager is attached.
		/// </summary>
		private IList<EcucQuery> ecucQuerys = new List<EcucQuery>();

		///<summary>Constructor only for internal purposes.</summary>
		[Obsolete("Only ORM purposes")]
		protected EcucConditionSpecification() 
		{
		}

        ///<summary>The constructor of the EcucConditionSpecification metatype\n Specifies conditions.</summary>
		public EcucConditionSpecification(BaseElement owner) : base(owner)
		{
		}

		///<summary>The copy constructor of the EcucConditionSpecification metatype.</summary>
		protected EcucConditionSpecification(EcucConditionSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		// FIELDS and PROPERTIES -------------------------------------------------

		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEcucConditionFormula> conditionFormulaDescriptor = null;



        ///<summary>Condition formula.</summary>
		[UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IEcucConditionFormula> ConditionFormula
		{
            // Built on first access and cached for the life of this instance, so every later call
            // returns the same descriptor.
            get
            {
                if (this.conditionFormulaDescriptor == null)
                {
                CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula>.Checks checks = new CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula>.Checks();
                // The getter and setter lambdas cast the owner back and go through the static
                // OpenAccessEnhanced accessors, so reads and writes reach the state manager when
                // one is attached. The third lambda builds a new formula owned by the given
                // element.
                this.conditionFormulaDescriptor = new CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula>("ConditionFormula", this, (owner) => OpenAccessEnhancedGetconditionFormula((EcucConditionSpecification)owner), (owner, value) => OpenAccessEnhancedSetconditionFormula((EcucConditionSpecification)owner, value), (owner) => new EcucConditionFormula(owner), checks, true, false);
                }
                return this.conditionFormulaDescriptor;
            }
		}

		/// <summary>
		/// Cached list descriptor. It is built on first use by EcucQuerys, like the other
		/// descriptors.
		/// </summary>
		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucQuery> ecucQuerysDescriptor = null;

		///<summary>Query that can be used by post build variants.</summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<IEcucQuery> EcucQuerys
		{
            get
            {
                if (this.ecucQuerysDescriptor == null)
                {
                CreateableListDescriptor<IEcucQuery, EcucQuery>.Checks checks = new CreateableListDescriptor<IEcucQuery, EcucQuery>.Checks();
                // Unlike the property descriptors, this one gets only a getter lambda for the list
                // and no setter, so callers change the stored list through the descriptor rather
                // than by replacing it.
                this.ecucQuerysDescriptor = new CreateableListDescriptor<IEcucQuery, EcucQuery>("EcucQuerys", this, (owner) => OpenAccessEnhancedGetecucQuerys((EcucConditionSpecification)owner), (owner) => new EcucQuery(owner), checks, true, (Func<BaseElement, IMixedContentDescriptor>)null, 0, 255);
                }
                return this.ecucQuerysDescriptor;
            }
		}

		/// <summary>
		/// Local slot 2. It is null until set, in which case WriteToXml omits INFORMAL-FORMULA.
		/// </summary>
		MlFormula informalFormula;
		

		private torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMlFormula> informalFormulaDescriptor = null;



        ///<summary>Informal formule expressed with formula language.</summary>
		[UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<IMlFormula> InformalFormula
		{
            get
            {
                if (this.informalFormulaDescriptor == null)
                {
                CreateablePropertyDescriptor<IMlFormula, MlFormula>.Checks checks = new CreateablePropertyDescriptor<IMlFormula, MlFormula>.Checks();
                // Same pattern as ConditionFormula, but it routes through the informalFormula
                // accessors and creates MlFormula instances.
                this.informalFormulaDescriptor = new CreateablePropertyDescriptor<IMlFormula, MlFormula>("InformalFormula", this, (owner) => OpenAccessEnhancedGetinformalFormula((EcucConditionSpecification)owner), (owner, value) => OpenAccessEnhancedSetinformalFormula((EcucConditionSpecification)owner, value), (owner) => new MlFormula(owner), checks, true, false);
                }
                return this.informalFormulaDescriptor;
            }
		}

		// FIELD COUNT --------------------------------
		static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// This must equal the number of entries in fieldInfo and the number of cases handled in
		/// ReplaceField and ProvideField. All three are 3 here.
		/// </summary>
		static readonly int OpenAccessEnhancedSlotCount;
		// --------------------------------------------

		[EditorBrowsable(EditorBrowsableState.Never)]
		static EcucConditionSpecification()
        {
			OpenAccessEnhancedSlotCount = 3;
			// Own fields are numbered after the base class's managed fields. For example, if
			// ARObject reported 5, the three fields here would be absolute slots 5, 6 and 7.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();

			// The array position is the local slot index. The accessors add
			// OpenAccessEnhancedInheritedFieldCount to this same index.
			PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[3];
			System.Type superclass = typeof(ARObject);
			System.Type subclass = null;

			// Field registration
			fieldInfo[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionSpecification).GetField("conditionFormula", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "ConditionFormula");
			// GetField looks the field up by its exact private name and returns null if the field
			// is renamed, so these strings must follow any rename.
			fieldInfo[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionSpecification).GetField("ecucQuerys", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "EcucQuerys");
			fieldInfo[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucConditionSpecification).GetField("informalFormula", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "InformalFormula");
			// A null subclass and ARObject as the superclass place this type in the registry's
			// hierarchy. The delegate lets the registry create empty instances through the
			// protected constructor.
			PersistentClassesRegistry.RegisterType(typeof(EcucConditionSpecification), subclass, fieldInfo, superclass, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// When a state manager is attached and reports the slot as not loaded, the value comes
		/// from GetObjectField, with the current field as the fallback argument. Otherwise the
		/// plain field is returned, which is also the detached case.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static EcucConditionFormula OpenAccessEnhancedGetconditionFormula(EcucConditionSpecification owner) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (EcucConditionFormula)stateManager.GetObjectField(owner, index, owner.conditionFormula);
			}
			return owner.conditionFormula;
		}

		/// <summary>
		/// With a state manager attached, the write goes through SetObjectField with the old and
		/// new values; only without one is the field assigned directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconditionFormula(EcucConditionSpecification owner, EcucConditionFormula value) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.conditionFormula, value);
			else
				owner.conditionFormula = value;
		}

		/// <summary>
		/// Same lazy-load rule as the condition formula getter, using absolute slot 1 + inherited
		/// count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<EcucQuery> OpenAccessEnhancedGetecucQuerys(EcucConditionSpecification owner) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (IList<EcucQuery>)stateManager.GetObjectField(owner, index, owner.ecucQuerys);
			}
			return owner.ecucQuerys;
		}

		/// <summary>
		/// Replaces the whole list. With a state manager attached, the change goes through
		/// SetObjectField at slot 1 + inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetecucQuerys(EcucConditionSpecification owner, IList<EcucQuery> value) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.ecucQuerys, value);
			else
				owner.ecucQuerys = value;
		}

		/// <summary>
		/// Same lazy-load rule, using absolute slot 2 + inherited count.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MlFormula OpenAccessEnhancedGetinformalFormula(EcucConditionSpecification owner) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int index = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.IsLoaded(owner, index))
					return (MlFormula)stateManager.GetObjectField(owner, index, owner.informalFormula);
			}
			return owner.informalFormula;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinformalFormula(EcucConditionSpecification owner, MlFormula value) 
		{
			StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
				stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.informalFormula, value);
			else
				owner.informalFormula = value;
		}

        /// <summary>
        /// The state manager calls this with an absolute field number. Subtracting the inherited
        /// count gives a local slot of 0 to 2, and any other number belongs to a base class and is
        /// passed up.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				case 0:
					this.conditionFormula = (EcucConditionFormula)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.ecucQuerys = (IList<EcucQuery>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.informalFormula = (MlFormula)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// This is the reverse of ReplaceField: it hands the current value of the given slot to the
        /// state manager, and it uses the same numbering and fallback to base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.conditionFormula);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ecucQuerys);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.informalFormula);
					break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

		[EditorBrowsable(EditorBrowsableState.Never)]
		static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new EcucConditionSpecification();
        }



        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Both overloads build an empty instance through the protected constructor, then attach
        /// the state manager before resetting the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            EcucConditionSpecification pc = new EcucConditionSpecification();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            EcucConditionSpecification pc = new EcucConditionSpecification();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

		/// <summary>
		/// No fields of this class need separate handling, so the base clone is returned as is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() 
		{
			EcucConditionSpecification clone = (EcucConditionSpecification)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}

	
        ///<summary>The DSMObjectModelAdapter method CreateElementForCopy() used to create a copy of element.</summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // The copy constructor shown passes source, owner and protocol on to the base class.
            return new EcucConditionSpecification(this, newOwner, copyProtocol);
 		}
		/// <summary>
		/// The child elements must appear in the order CONDITION-FORMULA, ECUC-QUERYS,
		/// INFORMAL-FORMULA, because each IsStartElement check looks only at the reader's current
		/// position.
		/// </summary>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            base.ReadFromXml(reader, header);

            ARObject newElement;
            if (reader.IsStartElement("CONDITION-FORMULA", reader.NamespaceURI))
            {
                // An existing formula is reused and read into; a new one is created only if none
                // exists.
                newElement = (ARObject)this.ConditionFormula.Value;
                if (newElement == null)
                {
                    newElement = (ARObject)this.ConditionFormula.SetNew();
                }
                newElement.ReadFromXml(reader);
                reader.SkipOutToNext();
            }
            else if (this.ConditionFormula.Value != null)
            {
                // If the optional element is missing, the existing value is cleared, so after the
                // read the object mirrors the XML.
                this.ConditionFormula.Clear();
            }
            if (reader.IsStartElement("ECUC-QUERYS", reader.NamespaceURI))
            {
                // An empty element holds no queries, so only the element itself
                // is skipped; the list is still cleared below.
                if (!reader.IsEmptyElement)
                {
                    // The reader moves past the ECUC-QUERYS start tag to its first child, then
                    // reads headers until ReadIdentifiableHeader returns null.
                    reader.Read();
                    reader.MoveToContent();
                    IdentifiableHeader hdr = reader.ReadIdentifiableHeader();
                    // This counts the queries read so far, which is the position the current query
                    // should take.
                    int lastIndex = 0;
                    while (hdr != null)
                    {
                        int index;
                        // Queries are matched by short name, so an existing query keeps its
                        // identity and is updated in place instead of being recreated.
                        newElement = XmlReaderHelper.TryGetByShortName(this.EcucQuerys, hdr.ShortName, out index, false);
                        if (newElement == null)
                        {
                            newElement = (ARObject)this.EcucQuerys.AddNew();
                        }
                        else if (!this.EcucQuerys.IsDefaultSorting && lastIndex != index)
                        {
                            // A reused query is moved to the position it has in the XML. For
                            // example, if the list holds A, B and the XML lists B first, B is
                            // found at index 1 while lastIndex is 0, so TryMove is asked to place
                            // it at 0. With default sorting, no move is tried.
                            this.EcucQuerys.TryMove((IEcucQuery)newElement, lastIndex);
                        }
                        lastIndex++;
                        ((Referrable)newElement).TouchedByXmlRead = true;
                        newElement.ReadFromXml(reader, hdr);
                        reader.SkipOutToNext();
                        hdr = reader.ReadIdentifiableHeader();
                    }
                    // Moves the reader past the closing ECUC-QUERYS tag.
                    reader.SkipOutToNext();
                }
                else
                {
                    reader.SkipOutToNext();
                }
            }
            // This runs whether or not ECUC-QUERYS was present, so it also runs on the list when
            // the element is missing or empty.
            XmlReaderHelper.DeleteUntouched(this.EcucQuerys);

            // Same reuse-or-create and clear-if-absent handling as CONDITION-FORMULA.
            if (reader.IsStartElement("INFORMAL-FORMULA", reader.NamespaceURI))
            {
                newElement = (ARObject)this.InformalFormula.Value;
                if (newElement == null)
                {
                    newElement = (ARObject)this.InformalFormula.SetNew();
                }
                newElement.ReadFromXml(reader);
                reader.SkipOutToNext();
            }
            else if (this.InformalFormula.Value != null)
            {
                this.InformalFormula.Clear();
            }
        }

        /// <summary>
        /// The elements are written in the order ReadFromXml expects, and each one is written only
        /// when it has content. Writing and reading back therefore keep absent formulas null and an
        /// empty list empty.
        /// </summary>
        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);

            // The static getter is used directly, so a not-yet-loaded formula is fetched through
            // the state manager.
            if (OpenAccessEnhancedGetconditionFormula(this) != null)
            {
                writer.WriteStartElement("CONDITION-FORMULA");
                OpenAccessEnhancedGetconditionFormula(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
            if (this.EcucQuerys.Count > 0)
            {
                writer.WriteStartElement("ECUC-QUERYS");
                foreach (EcucQuery elem in this.EcucQuerys)
                {
                    // Each query is wrapped in its own ECUC-QUERY element, which is the element
                    // whose header ReadFromXml reads.
                    writer.WriteStartElement("ECUC-QUERY");
                    elem.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (OpenAccessEnhancedGetinformalFormula(this) != null)
            {
                writer.WriteStartElement("INFORMAL-FORMULA");
                OpenAccessEnhancedGetinformalFormula(this).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

    }
}
