/*
 * Models an ECUC derivation specification with three persisted members: an optional calculation
 * formula, an ordered list of queries and an optional informal formula, stored through Telerik
 * OpenAccess and read from or written to XML. Public access goes through lazily built descriptors
 * whose getter, setter and factory lambdas call the static OpenAccessEnhanced accessors. Those
 * accessors defer to the OpenAccess state manager when one is attached and use the plain fields
 * otherwise. The static constructor registers the three fields with OpenAccess by position, and
 * ReplaceField, ProvideField and the accessors all address those same positions offset by the
 * inherited field count. ReadFromXml merges XML into the existing object graph, reusing queries
 * matched by short name, while WriteToXml emits the same elements in the same order.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.ECUCParameterDefTemplate {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.BlockElements;
    using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
    using torneTec.SystemDesk.Entities.EntityFoundation.Xml.Operations;

    /// <summary>
    /// The class EcucDerivationSpecification.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 1000, 143)]
    public partial class EcucDerivationSpecification : ARObject, IEcucDerivationSpecification {
        /// <summary>
        /// Backing field for the calculation formula; it is null when none is set, and it is read
        /// and written through the static OpenAccessEnhanced accessors so that the state manager
        /// sees each access.
        /// </summary>
        private EcucParameterDerivationFormula calculationFormula;

        /// <summary>
        /// Cached descriptor for CalculationFormula; it is null until the property getter first
        /// runs and is then reused for the life of the instance.
        /// </summary>
        private ICreateablePropertyDescriptor<IEcucParameterDerivationFormula> calculationFormulaDescriptor;

        /// <summary>
        /// Cached descriptor for the EcucQuerys list, built on first access in the same way as the
        /// other two descriptors.
        /// </summary>
        private ICreateableListDescriptor<IEcucQuery> ecucQuerysDescriptor;

        /// <summary>
        /// Backing field for the informal formula; it is null when absent, and WriteToXml and
        /// ReadFromXml treat null as "no INFORMAL-FORMULA element".
        /// </summary>
        private MlFormula informalFormula;

        private ICreateablePropertyDescriptor<IMlFormula> informalFormulaDescriptor;

        /// <summary>
        /// Number of managed fields declared by ARObject, set once in the static constructor;
        /// adding it to 0, 1 or 2 gives the global field number of this class's own fields.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of fields this class adds on top of ARObject, assigned 3 in the static
        /// constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Starts as an empty list, so an instance with no state manager has zero queries rather
        /// than a null list, and WriteToXml's Count check works straight away.
        /// </summary>
        private IList<EcucQuery> ecucQuerys = new List<EcucQuery>();

        /// <summary>
        /// Creates an instance of class EcucDerivationSpecification for the ORM
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EcucDerivationSpecification() {
        }

        /// <summary>
        /// Creates an instance of class EcucDerivationSpecification
        /// </summary>
        /// <param name="owner">The owner of the new instance</param>
        public EcucDerivationSpecification(BaseElement owner) 
            : base(owner) { 
            this.ConstructorBase();
        }

        /// <summary>
        /// Creates a copy instance of class EcucDerivationSpecification
        /// </summary>
        /// <param name="source">The original instance to copy</param>
        /// <param name="newOwner">The owner for the new instance</param>
        /// <param name="copyProtocol">The copy protocol</param>
        protected EcucDerivationSpecification(EcucDerivationSpecification source, IBaseElement newOwner, ICopyProtocol copyProtocol) 
            : base(source, newOwner, copyProtocol) { 
            // Used by CreateElementForCopy, which passes the current instance as source; the base
            // constructor runs first and the class-specific copy step follows it.
            this.CopyConstructorBase(source, newOwner, copyProtocol);
        }

        /// <summary>
        /// Creates a CalculationFormula link.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IEcucParameterDerivationFormula> CalculationFormula {
            // The descriptor is created once and cached; later calls return the same object, so
            // any state it holds is shared by every caller on this instance.
            get {
                if ((this.calculationFormulaDescriptor == null)) {
                    CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula>.Checks checks = new CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula>.Checks();
                    
                    // The getter and setter lambdas call the static accessors instead of touching
                    // calculationFormula directly, which keeps lazy loading and change tracking in
                    // OpenAccess in the loop; the factory lambda creates a formula owned by this
                    // specification.
                    CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula> descriptor = new CreateablePropertyDescriptor<IEcucParameterDerivationFormula, EcucParameterDerivationFormula>("CalculationFormula", this, (owner) => EcucDerivationSpecification.OpenAccessEnhancedGetcalculationFormula(((EcucDerivationSpecification)(owner))), (owner, value) => EcucDerivationSpecification.OpenAccessEnhancedSetcalculationFormula(((EcucDerivationSpecification)(owner)), value), (owner) => new EcucParameterDerivationFormula(((EcucDerivationSpecification)(owner))), checks, true, false);

                    this.calculationFormulaDescriptor = descriptor;
                }

                // Always non-null after the first call, even when no formula is set; callers check
                // Value on the descriptor to see whether a formula exists.
                return this.calculationFormulaDescriptor;
            }
        }

        /// <summary>
        /// Creates a EcucQuerys aggregation.
        /// </summary>
        public ICreateableListDescriptor<IEcucQuery> EcucQuerys {
            // Unlike the single-value descriptors, this list descriptor is given only a getter and
            // a factory, so every change goes through the list returned by
            // OpenAccessEnhancedGetecucQuerys rather than by replacing the list.
            get {
                if ((this.ecucQuerysDescriptor == null)) {
                    CreateableListDescriptor<IEcucQuery, EcucQuery>.Checks checks = new CreateableListDescriptor<IEcucQuery, EcucQuery>.Checks();
                    
                    // New queries made through this descriptor's factory are constructed with this
                    // specification as their owner.
                    CreateableListDescriptor<IEcucQuery, EcucQuery> descriptor = new CreateableListDescriptor<IEcucQuery, EcucQuery>("EcucQuerys", this, (owner) => EcucDerivationSpecification.OpenAccessEnhancedGetecucQuerys(((EcucDerivationSpecification)(owner))), (owner) => new EcucQuery(((EcucDerivationSpecification)(owner))), checks, true, null, 0, 255);

                    this.ecucQuerysDescriptor = descriptor;
                }

                return this.ecucQuerysDescriptor;
            }
        }

        /// <summary>
        /// Creates a InformalFormula aggregation.
        /// </summary>
        [UncheckedGetter()]
        public ICreateablePropertyDescriptor<IMlFormula> InformalFormula {
            // Built lazily in the same way as CalculationFormula, with accessors routed through
            // OpenAccessEnhancedGet/SetinformalFormula.
            get {
                if ((this.informalFormulaDescriptor == null)) {
                    CreateablePropertyDescriptor<IMlFormula, MlFormula>.Checks checks = new CreateablePropertyDescriptor<IMlFormula, MlFormula>.Checks();
                    
                    CreateablePropertyDescriptor<IMlFormula, MlFormula> descriptor = new CreateablePropertyDescriptor<IMlFormula, MlFormula>("InformalFormula", this, (owner) => EcucDerivationSpecification.OpenAccessEnhancedGetinformalFormula(((EcucDerivationSpecification)(owner))), (owner, value) => EcucDerivationSpecification.OpenAccessEnhancedSetinformalFormula(((EcucDerivationSpecification)(owner)), value), (owner) => new MlFormula(((EcucDerivationSpecification)(owner))), checks, true, false);

                    this.informalFormulaDescriptor = descriptor;
                }

                return this.informalFormulaDescriptor;
            }
        }

        /// <summary>
        /// Creates an element for the CopySemantics clone.
        /// </summary>
        /// <param name="newOwner">The owner for the new element.</param>
        /// <param name="copyProtocol">The IBaseElement copy protocol.</param>
        /// <returns>The element.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            // Calls the protected copy constructor with this instance as source, so copying runs
            // the base copy first and then this class's part.
            return new EcucDerivationSpecification(this, newOwner, ((ICopyProtocol)(copyProtocol)));
        }

        /// <inheritDoc />
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
            // The base class reads its own content first; after that the children are matched in a
            // fixed order, CALCULATION-FORMULA, then ECUC-QUERYS, then INFORMAL-FORMULA, and each
            // check looks only at the reader's current position.
            base.ReadFromXml(reader, header);
            // If a formula already exists it is reused and overwritten in place, which keeps the
            // same object instance; only when Value is null does SetNew create and attach a new
            // one.
            if (reader.IsStartElement("CALCULATION-FORMULA", reader.NamespaceURI)) {
                ARObject subObject = ((ARObject)(((IPropertyDescriptor<IEcucParameterDerivationFormula>)(this.CalculationFormula)).Value));
                if ((subObject == null)) {
                    subObject = ((ARObject)(this.CalculationFormula.SetNew()));
                }
                subObject.ReadFromXml(reader);
                // SkipOutToNext moves the reader on after the sub-object is read, before the
                // ECUC-QUERYS check looks at the next element.
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else {
                // A missing CALCULATION-FORMULA element clears any existing formula, so a read
                // replaces the prior state instead of merging into it; an object that had a
                // formula and reads XML without one ends up with none.
                if ((((IPropertyDescriptor<IEcucParameterDerivationFormula>)(this.CalculationFormula)).Value != null)) {
                    ((IPropertyDescriptor<IEcucParameterDerivationFormula>)(this.CalculationFormula)).Clear();
                }
            }

            // Read the ECUC-QUERYS
            if (reader.IsStartElement("ECUC-QUERYS", reader.NamespaceURI)) {
                // An empty wrapper carries no queries. Nothing is marked
                // touched in it, so the DeleteUntouched call below removes the existing queries.
                if (reader.IsEmptyElement) {
                    // empty elements are skipped
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else {
                    // Steps inside the non-empty ECUC-QUERYS wrapper to its first child, skipping
                    // whitespace, so that the header reader starts on a query element.
                    reader.Read();
                    reader.MoveToContent();
                    // Reads the identifying header of the first child; a null header ends the
                    // loop, so the loop runs once for each query element found.
                    IdentifiableHeader subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    // Index in file order that each query should take in the list; it counts every
                    // element read, whether it was reused or newly added.
                    Int32 position = 0;
                    while ((subHeader != null)) {
                        Int32 oldIndex;
                        // Looks up an existing query with the same short name so that its identity
                        // is kept across reads; oldIndex returns its current position for the
                        // reorder check below.
                        ARObject objectToRead = XmlReaderHelper.TryGetByShortName(this.EcucQuerys, subHeader.ShortName, out oldIndex, false);
                        // No match by short name, so a new query is appended at the end of the
                        // list; it is still marked touched and read like a reused one.
                        if ((objectToRead == null)) {
                            // No existing element to read the new values from -> create it at the end of the list
                            objectToRead = ((ARObject)(this.EcucQuerys.AddNew()));
                        }
                        else {
                            // Reposition if necessary the already existing elements
                            if (((!this.EcucQuerys.IsDefaultSorting) 
                                        && (position != oldIndex))) {
                                // Brings the list into file order. Example: the list holds [A, B]
                                // and the file lists B then A; B is found at oldIndex 1 while
                                // position is 0, so it moves to 0, and A is then at index 1 with
                                // position 1, so nothing moves. When the list uses default
                                // sorting, no move is attempted.
                                this.EcucQuerys.TryMove(((EcucQuery)(objectToRead)), position);
                            }
                        }
                        // Advanced after each element, matched or new, so that position keeps
                        // tracking the element's index in the file.
                        position = (position + 1);
                        ((Referrable)(objectToRead)).TouchedByXmlRead = true;
                        // Receives the header already read above, so the query reads the rest of
                        // its content rather than its identifying header again.
                        objectToRead.ReadFromXml(reader, subHeader);
                        XmlReaderHelper.SkipOutToNext(reader);
                        // Fetches the next sibling's header; a null result ends the loop at the
                        // end of the wrapper.
                        subHeader = XmlReaderHelper.ReadIdentifiableHeader(reader);
                    }
                    // Leaves the ECUC-QUERYS wrapper so that the INFORMAL-FORMULA check below
                    // starts at the next sibling.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Delete the elements that were not touched by the read act from the list
            XmlReaderHelper.DeleteUntouched(this.EcucQuerys);

            // Same pattern as CALCULATION-FORMULA: an existing MlFormula is reused in place and
            // SetNew is called only when none exists.
            if (reader.IsStartElement("INFORMAL-FORMULA", reader.NamespaceURI)) {
                ARObject subObject = ((ARObject)(((IPropertyDescriptor<IMlFormula>)(this.InformalFormula)).Value));
                if ((subObject == null)) {
                    subObject = ((ARObject)(this.InformalFormula.SetNew()));
                }
                subObject.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else {
                // A missing INFORMAL-FORMULA element clears a formula that was set before the
                // read.
                if ((((IPropertyDescriptor<IMlFormula>)(this.InformalFormula)).Value != null)) {
                    ((IPropertyDescriptor<IMlFormula>)(this.InformalFormula)).Clear();
                }
            }
        }

        /// <summary>
        /// Writes the children in the same order that ReadFromXml expects them, after the base
        /// class's content, so output that is read back matches the element order the reader checks
        /// for.
        /// </summary>
        public override void WriteToXml(XmlWriter writer) {
            base.WriteToXml(writer);
            // Reads through the static accessor so that a value not yet loaded is fetched from the
            // state manager; a null formula produces no element, which a later read turns into a
            // cleared value.
            if ((EcucDerivationSpecification.OpenAccessEnhancedGetcalculationFormula(this) != null)) {
                writer.WriteStartElement("CALCULATION-FORMULA");
                ((ARObject)(EcucDerivationSpecification.OpenAccessEnhancedGetcalculationFormula(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
            // An empty list produces no ECUC-QUERYS wrapper at all; on read-back, zero queries are
            // then marked touched by the read.
            if ((this.EcucQuerys.Count > 0)) {
                writer.WriteStartElement("ECUC-QUERYS");
                foreach (EcucQuery element in this.EcucQuerys) {
                    // Each query is wrapped in its own ECUC-QUERY element, and the query writes
                    // its content inside it.
                    writer.WriteStartElement("ECUC-QUERY");
                    element.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Written last, matching its position in ReadFromXml; it is omitted when the informal
            // formula is null.
            if ((EcucDerivationSpecification.OpenAccessEnhancedGetinformalFormula(this) != null)) {
                writer.WriteStartElement("INFORMAL-FORMULA");
                ((ARObject)(EcucDerivationSpecification.OpenAccessEnhancedGetinformalFormula(this))).WriteToXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// With a state manager attached and the field not yet loaded, the value comes from
        /// GetObjectField, which is given the current field value; otherwise the field is returned
        /// as is. The field number is 0 plus the inherited count, so if ARObject managed 5 fields,
        /// this would be field 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EcucParameterDerivationFormula OpenAccessEnhancedGetcalculationFormula(EcucDerivationSpecification owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((IStateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false)) {
                    return ((EcucParameterDerivationFormula)(IStateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner.calculationFormula)));
                }
            }
            return owner.calculationFormula;
        }

        /// <summary>
        /// With a state manager attached, the old and new values are both handed to SetObjectField
        /// and the method returns without assigning the field here; only detached instances write
        /// calculationFormula directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcalculationFormula(EcucDerivationSpecification owner, EcucParameterDerivationFormula value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                IStateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (0 + OpenAccessEnhancedInheritedFieldCount), owner.calculationFormula, value);
                return;
            }
            owner.calculationFormula = value;
        }

        /// <summary>
        /// Same pattern as the calculation-formula getter, using field offset 1, so the list may
        /// come from the state manager instead of the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<EcucQuery> OpenAccessEnhancedGetecucQuerys(EcucDerivationSpecification owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((IStateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false)) {
                    return ((IList<EcucQuery>)(IStateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner.ecucQuerys)));
                }
            }
            return owner.ecucQuerys;
        }

        /// <summary>
        /// Routes list replacement through SetObjectField at offset 1 when a state manager is
        /// attached; a detached instance swaps the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecucQuerys(EcucDerivationSpecification owner, IList<EcucQuery> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                IStateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (1 + OpenAccessEnhancedInheritedFieldCount), owner.ecucQuerys, value);
                return;
            }
            owner.ecucQuerys = value;
        }

        /// <summary>
        /// Getter for the informal formula at offset 2, following the same loaded check as the
        /// other two getters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static MlFormula OpenAccessEnhancedGetinformalFormula(EcucDerivationSpecification owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((IStateManager.IsLoaded(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo) == false)) {
                    return ((MlFormula)(IStateManager.GetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), fieldNo, owner.informalFormula)));
                }
            }
            return owner.informalFormula;
        }

        /// <summary>
        /// Setter for the informal formula at offset 2; without a state manager it assigns the
        /// field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinformalFormula(EcucDerivationSpecification owner, MlFormula value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager IStateManager = owner.OpenAccessEnhancedStateManager;
            if ((IStateManager != null)) {
                IStateManager.SetObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner)), (2 + OpenAccessEnhancedInheritedFieldCount), owner.informalFormula, value);
                return;
            }
            owner.informalFormula = value;
        }

        /// <summary>
        /// Util method to substitute field values.
        /// </summary>
        /// <param name="fieldNumber">The field to substitute.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            // Converts the global field number into this class's local index by subtracting the
            // inherited count. Example: with 5 inherited fields, number 6 becomes case 1
            // (ecucQuerys), and number 3 goes to the base class.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    // Overwrites the field with the value supplied by the state manager; the case
                    // numbers here must match the order registered in the static constructor.
                    this.calculationFormula = ((EcucParameterDerivationFormula)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                case 1:
                    // Replaces the whole list reference, so descriptors read the new list on their
                    // next access through the static getter.
                    this.ecucQuerys = ((IList<EcucQuery>)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                case 2:
                    this.informalFormula = ((MlFormula)(OpenAccessEnhancedStateManager.ReplacingObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber)));
                    break;
                default:
                    // Numbers outside 0 to 2 after the offset belong to ARObject or its ancestors
                    // and are passed up the chain.
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Util method to provide field values.
        /// </summary>
        /// <param name="fieldNumber">The field to provide.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            // Mirror of ReplaceField: it hands the current raw field value to the state manager,
            // using the same offset mapping and case numbers.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.calculationFormula);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.ecucQuerys);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this)), fieldNumber, this.informalFormula);
                    break;
                default:
                    // Fields that ARObject declares are provided by the base implementation.
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        /// <summary>
        /// Factory given to the registry at the end of the static constructor; it uses the
        /// protected parameterless constructor, which does not call ConstructorBase.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new EcucDerivationSpecification();
        }

        /// <summary>
        /// Registers the type with the PersistentClassesRegistry.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static EcucDerivationSpecification() {
            // Three persisted fields declared here; the number must agree with the 3 in
            // OpenAccessEnhancedGetManagedFieldCount and with the switch cases 0 to 2.
            int OpenAccessEnhancedFieldCount = 3;
            OpenAccessEnhancedSlotCount = OpenAccessEnhancedFieldCount;
            // Sized as (3 - 1) + 1 = 3 entries, one for each persisted field.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[(OpenAccessEnhancedFieldCount - 1) + 1];
            // Taken from ARObject's own count, so this class's field numbers follow on directly
            // after its ancestors' fields.
            OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
            // Array index 0 must be the field that the accessors and switches treat as offset 0;
            // GetField looks the field up by its private name and returns null if that name no
            // longer matches.
            OpenAccessEnhancedFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDerivationSpecification).GetField("calculationFormula", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CalculationFormula");
            // Index 1, ecucQuerys, lines up with offset 1 in the list accessors and in case 1.
            OpenAccessEnhancedFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDerivationSpecification).GetField("ecucQuerys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "EcucQuerys");
            // Index 2, informalFormula, lines up with offset 2 in its accessors and in case 2.
            OpenAccessEnhancedFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(EcucDerivationSpecification).GetField("informalFormula", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InformalFormula");
            Type baseType = typeof(ARObject);
            Type reflectionInfoType = null;
            // Registers the type, its field table, its base type and the factory, so that
            // OpenAccess can create and populate instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EcucDerivationSpecification), reflectionInfoType, OpenAccessEnhancedFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount() {
            return (3 + OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Creates an empty instance through the parameterless constructor, then attaches the given
        /// state manager and resets the flags, in that order.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            EcucDerivationSpecification result = ((EcucDerivationSpecification)(new EcucDerivationSpecification()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// Same steps as the overload above, for callers that supply only a state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            EcucDerivationSpecification result = ((EcucDerivationSpecification)(new EcucDerivationSpecification()));
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>
        /// No class-specific adjustment follows the base clone, so the result is simply the base
        /// clone cast to this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            EcucDerivationSpecification result = ((EcucDerivationSpecification)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
