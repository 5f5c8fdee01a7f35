/*
 * Defines a persistent model element that holds a service id, a role, reentrancy and synchronicity
 * flags, three enumerated kinds, an optional return argument and an ordered list of arguments.
 * Callers reach each value through a descriptor that is created on first use and wraps a pair of
 * static get and set accessors. Those accessors go through the persistence state manager when one
 * is attached, and read or write the private field directly otherwise. ReadFromXml and WriteToXml
 * map the same values to and from XML elements in one fixed order, and the import reuses existing
 * child arguments by short name. The static constructor registers the nine fields with the
 * persistence registry in an index order that the accessors, ReplaceField and ProvideField must
 * all share.
 */
#region Using directives

using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Schema;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Entities.AUTOSAR403.DataDictionary;

using torneTec.SystemDesk.Entities.AUTOSAR403.StandardizationTemplate;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.StandardizationTemplate.BlueprintMappingSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;

using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;

#endregion

namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// Model entity for one entry. Its nine persisted fields come after the fields counted for
    /// ARElement, at offsets 0 to 8 in alphabetical field-name order. Every static accessor and
    /// both field switches below locate a field by adding its offset to the inherited count.
    /// </summary>
    [ContextID(101, 1000, 103)]
    [Persistent]
    public class BswModuleEntry : ARElement, IBswModuleEntry
    {

        /// <summary>
        /// Nullable, so an entry with no SERVICE-ID stays distinct from one with id 0. Persisted at
        /// offset 7.
        /// </summary>
        private uint? serviceId;
        /// <summary>
        /// Created the first time ServiceId is read and cached from then on. Every descriptor field
        /// below follows this same lazy pattern.
        /// </summary>
        private IPrimitiveDescriptor<uint?> serviceIdDescriptor;
        /// <summary>
        /// The column width of 128 lines up with the 128 passed to the length check on the Role
        /// descriptor.
        /// </summary>
        [SQLTypeMapping(SqlDataType.NVarChar, 128)]
        private string role;
        private IPrimitiveDescriptor<string> roleDescriptor;
        /// <summary>
        /// Null means no IS-REENTRANT value was read or set, and WriteToXml then omits the element.
        /// Persisted at offset 3.
        /// </summary>
        private Boolean? isReentrant;
        private IPrimitiveDescriptor<Boolean?> isReentrantDescriptor;
        /// <summary>
        /// Uses the same null handling as isReentrant. Persisted at offset 4.
        /// </summary>
        private Boolean? isSynchronous;
        private IPrimitiveDescriptor<Boolean?> isSynchronousDescriptor;
        /// <summary>
        /// Crosses the persistence layer as an int, as the casts in its accessors show. Persisted
        /// at offset 1.
        /// </summary>
        private BswCallTypeEnum callType;
        private IPrimitiveDescriptor<BswCallTypeEnum> callTypeDescriptor;
        /// <summary>
        /// Crosses the persistence layer as an int. Persisted at offset 2.
        /// </summary>
        private BswExecutionContextEnum executionContext;
        private IPrimitiveDescriptor<BswExecutionContextEnum> executionContextDescriptor;
        /// <summary>
        /// Crosses the persistence layer as an int. Persisted at offset 8.
        /// </summary>
        private SwServiceImplPolicyEnum swServiceImplPolicy;
        private IPrimitiveDescriptor<SwServiceImplPolicyEnum> swServiceImplPolicyDescriptor;
        /// <summary>
        /// Optional child argument that stays null when no RETURN-TYPE has been read or created.
        /// Persisted at offset 5.
        /// </summary>
        private SwServiceArg returnType;
        private ICreateablePropertyDescriptor<ISwServiceArg> returnTypeDescriptor;
        /// <summary>
        /// Starts as an empty list, so instances built through the parameterless constructor never
        /// hold null here. Persisted at offset 0.
        /// </summary>
        private IList<SwServiceArg> arguments = new List<SwServiceArg>();
        private ICreateableListDescriptor<ISwServiceArg> argumentsDescriptor;
        /// <summary>
        /// Only ORM purposes
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected BswModuleEntry()
            : base()
        {
        }
		
		/// <summary>
		/// Asks ElementNameHelper for a default name built from DefaultName, passing the owner
		/// along, then defers to the named constructor.
		/// </summary>
		public BswModuleEntry(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{ }
        
        /// <summary>
        /// Base text that the owner-only constructor hands to
        /// ElementNameHelper.CreateNewDefaultName.
        /// </summary>
        private static string DefaultName
        {
            get
            {
                return "BswModuleEntry";
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="BswModuleEntry"/> entity.
        /// </summary>
        /// <param name="name">The name of the become created <see cref="BswModuleEntry"/> entity.</param>
        /// <param name="owner">The owner of the to be created <see cref="BswModuleEntry"/> entity.</param>
        public BswModuleEntry(string name, BaseElement owner)
            : base(name, owner)
        {
              
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BswModuleEntry"/> entity for copy purposes.
        /// </summary>
        /// <param name="source">The source to copy.</param>
        /// <param name="newOwner">The new owner of this copy.</param>
        /// <param name="copyProtocol">The protocol responsible for handling query features while copying.</param>
        protected BswModuleEntry(BswModuleEntry source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

            /// <summary>
            /// Routes reads and writes through the static serviceId accessors, so the state manager
            /// takes part whenever one is attached. No checks are registered, so the descriptor
            /// imposes no rule on the uint value or on null.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<uint?> ServiceId
        {
            get
            {
                // The null-coalescing assignment builds the descriptor once; later calls return
                // the cached instance.
                return serviceIdDescriptor ?? (serviceIdDescriptor = new PrimitiveDescriptor<uint?>("ServiceId", this, owner => OpenAccessEnhancedGetserviceId((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetserviceId((BswModuleEntry)owner, value), new PrimitiveDescriptor<uint?>.Checks(), true, false));
            }
        }
	

            /// <summary>
            /// The only descriptor in this class that registers value checks.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                // Built on first access, so both check sets are added once and reused for every
                // later Set through this descriptor.
                if (roleDescriptor == null)
                {
                    PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
                    // This pattern accepts an empty string, or a letter followed by letters,
                    // digits or single underscores, with at most one trailing underscore. For
                    // example, Init_Main and Init_ fit, while Init__Main and _Init do not,
                    // provided the helper matches the whole string.
                    checks.AddCheckSet(((owner, value) => 
        ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?")));
                    // Length check against 128, the same number as the column mapping on the role
                    // field.
                    checks.AddCheckSet(((owner, value) => 
        ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
                    // Uses the same getter and setter wiring as the other descriptors, but passes
                    // the checks built above instead of an empty set.
                    roleDescriptor = new PrimitiveDescriptor<string>("Role", this, owner => OpenAccessEnhancedGetrole((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetrole((BswModuleEntry)owner, value), checks, true, false);
                }
                return roleDescriptor;
            }
        }
	

            /// <summary>
            /// No checks are registered, so null, true and false are all accepted by the
            /// descriptor.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<Boolean?> IsReentrant
        {
            get
            {
                return isReentrantDescriptor ?? (isReentrantDescriptor = new PrimitiveDescriptor<Boolean?>("IsReentrant", this, owner => OpenAccessEnhancedGetisReentrant((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetisReentrant((BswModuleEntry)owner, value), new PrimitiveDescriptor<Boolean?>.Checks(), true, true));
            }
        }
	

            /// <summary>
            /// Uses the same wiring as IsReentrant, over the isSynchronous field.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<Boolean?> IsSynchronous
        {
            get
            {
                return isSynchronousDescriptor ?? (isSynchronousDescriptor = new PrimitiveDescriptor<Boolean?>("IsSynchronous", this, owner => OpenAccessEnhancedGetisSynchronous((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetisSynchronous((BswModuleEntry)owner, value), new PrimitiveDescriptor<Boolean?>.Checks(), true, true));
            }
        }
	

            /// <summary>
            /// Wraps the enum field. ReadFromXml fills it from the CALL-TYPE text and WriteToXml
            /// turns it back into that text.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<BswCallTypeEnum> CallType
        {
            get
            {
                return callTypeDescriptor ?? (callTypeDescriptor = new PrimitiveDescriptor<BswCallTypeEnum>("CallType", this, owner => OpenAccessEnhancedGetcallType((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetcallType((BswModuleEntry)owner, value), new PrimitiveDescriptor<BswCallTypeEnum>.Checks(), true, true));
            }
        }
	

            /// <summary>
            /// Wraps the enum field that ReadFromXml and WriteToXml map to the EXECUTION-CONTEXT
            /// text.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<BswExecutionContextEnum> ExecutionContext
        {
            get
            {
                return executionContextDescriptor ?? (executionContextDescriptor = new PrimitiveDescriptor<BswExecutionContextEnum>("ExecutionContext", this, owner => OpenAccessEnhancedGetexecutionContext((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetexecutionContext((BswModuleEntry)owner, value), new PrimitiveDescriptor<BswExecutionContextEnum>.Checks(), true, true));
            }
        }
	

            /// <summary>
            /// Wraps the enum field that ReadFromXml and WriteToXml map to the
            /// SW-SERVICE-IMPL-POLICY text.
            /// </summary>
            [UncheckedGetter]
        public IPrimitiveDescriptor<SwServiceImplPolicyEnum> SwServiceImplPolicy
        {
            get
            {
                return swServiceImplPolicyDescriptor ?? (swServiceImplPolicyDescriptor = new PrimitiveDescriptor<SwServiceImplPolicyEnum>("SwServiceImplPolicy", this, owner => OpenAccessEnhancedGetswServiceImplPolicy((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetswServiceImplPolicy((BswModuleEntry)owner, value), new PrimitiveDescriptor<SwServiceImplPolicyEnum>.Checks(), true, true));
            }
        }
	

            /// <summary>
            /// The factory lambda builds a new SwServiceArg owned by this entry. ReadFromXml
            /// reaches it through SetNew when RETURN-TYPE appears and no return argument exists
            /// yet.
            /// </summary>
            [UncheckedGetter]
        public ICreateablePropertyDescriptor<ISwServiceArg> ReturnType
        {
            get
            {
                return returnTypeDescriptor ?? (returnTypeDescriptor = new CreateablePropertyDescriptor<ISwServiceArg, SwServiceArg>("ReturnType", this, owner => OpenAccessEnhancedGetreturnType((BswModuleEntry)owner), (owner, value) => OpenAccessEnhancedSetreturnType((BswModuleEntry)owner, value), owner => new SwServiceArg(owner), new CreateablePropertyDescriptor<ISwServiceArg, SwServiceArg>.Checks(), true, false));
            }
        }
	

        /// <summary>
        /// List descriptor over the arguments list. AddNew uses the factory lambda to create
        /// SwServiceArg children owned by this entry, and 0 and 255 are handed to the descriptor
        /// together with the empty check set.
        /// </summary>
        public ICreateableListDescriptor<ISwServiceArg> Arguments
        {
            get
            {
                return argumentsDescriptor ?? (argumentsDescriptor = new CreateableListDescriptor<ISwServiceArg, SwServiceArg>("Arguments", this, owner => OpenAccessEnhancedGetarguments((BswModuleEntry)owner), owner => new SwServiceArg(owner), new CreateableListDescriptor<ISwServiceArg, SwServiceArg>.Checks(), true, null, 0, 255));
            }
        }

        /// <summary>
        /// See the base class for details.
        /// </summary>
        /// <param name="newOwner">The new owner of the newly created element.</param>
        /// <param name="copyProtocol">The copy protocol responsible for copying a model fragment to the local one.</param>
        /// <returns>A new <see cref="BswModuleEntry"/> for the cloning its element was requested.</returns>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Used by the copy machinery. It hands this entry as the source to the protected copy
            // constructor, which does nothing beyond calling the ARElement copy constructor.
            return new BswModuleEntry(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// See the base class for details.
        /// </summary>
        /// <param name="reader">The XML reader for importing.</param>
        /// <param name="header">The header of identifiable.</param>
        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The elements below are tested only after the base has read its own. Each
            // IsStartElement call looks only at the reader's current element, so these elements
            // are found only when they appear in the order tested here.
            base.ReadFromXml(reader, header);

            // Resets the value before the check, so reading into an existing entry drops a value
            // the new XML no longer carries. Every simple value below follows this reset-then-read
            // pattern.
            ServiceId.Set(null);

            if ((reader.IsStartElement("SERVICE-ID", reader.NamespaceURI)))
            {
                // An empty element with no attributes is skipped and leaves the value null. An
                // element with content or attributes is parsed. The same rule holds for each
                // simple element below.
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // XmlReaderHelper.ReadCustomUInt turns the element text into the nullable uint
                    // stored through the descriptor.
                    ServiceId.Set((XmlReaderHelper.ReadCustomUInt(reader)));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            Role.Set(null);

            if ((reader.IsStartElement("ROLE", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // The text goes through the Role descriptor rather than straight to the static
                    // setter.
                    Role.Set((reader.ReadElementContentAsString()));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            IsReentrant.Set(null);

            if ((reader.IsStartElement("IS-REENTRANT", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // ReadElementContentAsBoolean accepts the XML Schema forms true, false, 1 and
                    // 0, and throws on any other text.
                    IsReentrant.Set((reader.ReadElementContentAsBoolean()));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            IsSynchronous.Set(null);

            if ((reader.IsStartElement("IS-SYNCHRONOUS", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // Uses the same parsing rules as IS-REENTRANT above.
                    IsSynchronous.Set((reader.ReadElementContentAsBoolean()));
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            // Resets to the default enum value, which is what remains if CALL-TYPE is absent,
            // empty or unrecognised.
            CallType.Set(default(BswCallTypeEnum));

            if ((reader.IsStartElement("CALL-TYPE", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // Maps the XML literal to an enum member, so INTERRUPT becomes
                    // BswInterruptFunction. The string switch is case-sensitive, so interrupt in
                    // lower case falls to the default branch.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "CALLBACK":
                            // Known literals are written through the static setter directly, not
                            // through the CallType descriptor.
                            OpenAccessEnhancedSetcallType(this, BswCallTypeEnum.BswCallbackFunction);
                            break;


                        case "INTERRUPT":
                            OpenAccessEnhancedSetcallType(this, BswCallTypeEnum.BswInterruptFunction);
                            break;


                        case "REGULAR":
                            OpenAccessEnhancedSetcallType(this, BswCallTypeEnum.BswRegularFunction);
                            break;


                        case "SCHEDULED":
                            OpenAccessEnhancedSetcallType(this, BswCallTypeEnum.BswScheduledFunction);
                            break;


                        // Unrecognised text leaves the default value, the same state as after the
                        // reset above.
                        default:
                            CallType.Set(default(BswCallTypeEnum));
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            // Uses the same reset-then-map pattern as CALL-TYPE.
            ExecutionContext.Set(default(BswExecutionContextEnum));

            if ((reader.IsStartElement("EXECUTION-CONTEXT", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // For example, INTERRUPT-CAT-2 becomes BswInterruptCat2, and any text outside
                    // the five listed literals keeps the default.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "HOOK":
                            OpenAccessEnhancedSetexecutionContext(this, BswExecutionContextEnum.BswHook);
                            break;


                        case "INTERRUPT-CAT-1":
                            OpenAccessEnhancedSetexecutionContext(this, BswExecutionContextEnum.BswInterruptCat1);
                            break;


                        case "INTERRUPT-CAT-2":
                            OpenAccessEnhancedSetexecutionContext(this, BswExecutionContextEnum.BswInterruptCat2);
                            break;


                        case "TASK":
                            OpenAccessEnhancedSetexecutionContext(this, BswExecutionContextEnum.BswTask);
                            break;


                        case "UNSPECIFIED":
                            OpenAccessEnhancedSetexecutionContext(this, BswExecutionContextEnum.BswUnspecified);
                            break;


                        // Unrecognised execution-context text keeps the default value.
                        default:
                            ExecutionContext.Set(default(BswExecutionContextEnum));
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }


            // Uses the same reset-then-map pattern, for the implementation policy.
            SwServiceImplPolicy.Set(default(SwServiceImplPolicyEnum));

            if ((reader.IsStartElement("SW-SERVICE-IMPL-POLICY", reader.NamespaceURI)))
            {
                if (!reader.IsEmptyElement || reader.HasAttributes)
                {
                    // For example, INLINE-CONDITIONAL becomes SvcInlineConditional. Because whole
                    // strings are compared, INLINE never matches it by prefix.
                    switch (reader.ReadElementContentAsString())
                    {
                        case "INLINE":
                            OpenAccessEnhancedSetswServiceImplPolicy(this, SwServiceImplPolicyEnum.SvcInline);
                            break;


                        case "INLINE-CONDITIONAL":
                            OpenAccessEnhancedSetswServiceImplPolicy(this, SwServiceImplPolicyEnum.SvcInlineConditional);
                            break;


                        case "MACRO":
                            OpenAccessEnhancedSetswServiceImplPolicy(this, SwServiceImplPolicyEnum.SvcMacro);
                            break;


                        case "STANDARD":
                            OpenAccessEnhancedSetswServiceImplPolicy(this, SwServiceImplPolicyEnum.SvcStandard);
                            break;


                        // Unrecognised policy text keeps the default value.
                        default:
                            SwServiceImplPolicy.Set(default(SwServiceImplPolicyEnum));
                            break;
                    }
                }
                else
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // RETURN-TYPE has no empty-element shortcut; the child argument always reads it.
            if ((reader.IsStartElement("RETURN-TYPE", reader.NamespaceURI)))
            {
                // Reuses an existing return argument so its identity and persisted state are kept.
                // A new one is created only when none exists.
                ARObject temp2 = (ARObject)ReturnType.Value;
                if (temp2 == null)
                {
                    temp2 = (ARObject)ReturnType.SetNew();
                }
                // The child reads from the current position. The skip that follows moves past the
                // end of RETURN-TYPE so the ARGUMENTS test sees the next sibling.
                temp2.ReadFromXml(reader);
                XmlReaderHelper.SkipOutToNext(reader);
            }
            else if (ReturnType.Value != null)
            {
                // When the XML has no RETURN-TYPE, an existing return argument is cleared so the
                // entry matches the imported content.
                ReturnType.Clear();
            }

            if ((reader.IsStartElement("ARGUMENTS", reader.NamespaceURI)))
            {
                // An empty ARGUMENTS element is only skipped, and the list is left to the
                // DeleteUntouched call below.
                if (reader.IsEmptyElement)
                {
                    XmlReaderHelper.SkipOutToNext(reader);
                }
                else
                {
                    // Steps inside the wrapper to its first child, so the header read below starts
                    // on a child element.
                    reader.Read();
                    reader.MoveToContent();
                    // A null header marks the end of the children and ends the loop.
                    IdentifiableHeader innerHeader = XmlReaderHelper.ReadIdentifiableHeader( reader );
                    // Target index for the next child, counted in XML order from 0.
                    int positionNumber = 0;

                    while (innerHeader != null)
                    {
                        int position;
                        ARObject temp3;
                        // Looks for an existing argument with the same short name and gets its
                        // current index, so a matching argument is reused rather than recreated.
                        temp3 = (ARObject)XmlReaderHelper.TryGetByShortName(Arguments, innerHeader.ShortName, out position, false);
                        if (temp3 == null)
                        {
                             // A short name not yet in the list gets a new argument appended at
                             // the end.
                             temp3 = (ARObject)Arguments.AddNew();
                        }
                        else if (!(Arguments.IsDefaultSorting) && ( positionNumber != position ))
                        {
                            // When the list is not kept in default sorting, a reused argument
                            // moves to its XML position. Example: for the list [a, b, c] and XML
                            // order c, a, c is found at 2 while positionNumber is 0, so it moves
                            // to give [c, a, b]. Next, a is found at 1 while positionNumber is 1,
                            // so it stays.
                            Arguments.TryMove((ISwServiceArg)(SwServiceArg)temp3, positionNumber);
                        }
                        // Counts every child, new or reused, so the index keeps tracking XML
                        // order.
                        positionNumber++;

                        ((Referrable)temp3).TouchedByXmlRead = true;
                        // The touched flag set just above marks this argument as present in the
                        // XML for DeleteUntouched. The child then reads its contents using the
                        // header already taken from the reader.
                        temp3.ReadFromXml(reader, innerHeader);

                        // Moves past the end of the child so the next header read starts at the
                        // following sibling.
                        XmlReaderHelper.SkipOutToNext(reader);
                        // Reads the next child's header, or null at the closing ARGUMENTS tag.
                        innerHeader = XmlReaderHelper.ReadIdentifiableHeader( reader );
                    }

                    // Leaves the ARGUMENTS wrapper, so whatever follows starts after it.
                    XmlReaderHelper.SkipOutToNext(reader);
                }
            }

            // Runs whether or not ARGUMENTS was present, so arguments this read did not mark are
            // passed to DeleteUntouched in every case.
            XmlReaderHelper.DeleteUntouched( Arguments );
        }

        /// <summary>
        /// See the base class for details.
        /// </summary>
        /// <param name="writer">The XML writer for exporting.</param>
        public override void WriteToXml(XmlWriter writer)
        {
            // The base writes the inherited elements first. The elements below follow in the same
            // order in which ReadFromXml tests for them.
            base.WriteToXml(writer);

            // Reads through the static getter rather than the descriptor. A null id writes
            // nothing, so a write and re-read keeps it null.
            if (OpenAccessEnhancedGetserviceId(this) != null)
            {
                // Invariant formatting keeps the text free of culture-specific formatting, so 42
                // is written as 42.
                writer.WriteElementString("SERVICE-ID", OpenAccessEnhancedGetserviceId(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }


            // Null and empty roles are both omitted, so an empty role comes back as null after a
            // re-read.
            if (!string.IsNullOrEmpty(OpenAccessEnhancedGetrole(this)))
            {
                writer.WriteElementString("ROLE", OpenAccessEnhancedGetrole(this));
            }


            if (OpenAccessEnhancedGetisReentrant(this) != null)
            {
                // Writes the lowercase literals true or false, which ReadElementContentAsBoolean
                // accepts on import.
                writer.WriteElementString("IS-REENTRANT", OpenAccessEnhancedGetisReentrant(this).Value ? "true" : "false");
            }


            if (OpenAccessEnhancedGetisSynchronous(this) != null)
            {
                // Uses the same omission and literal rules as IS-REENTRANT.
                writer.WriteElementString("IS-SYNCHRONOUS", OpenAccessEnhancedGetisSynchronous(this).Value ? "true" : "false");
            }


            // A value outside the four listed cases writes no CALL-TYPE element. On re-import that
            // leaves the default value set by the reset.
            switch (OpenAccessEnhancedGetcallType(this))
            {
                case BswCallTypeEnum.BswCallbackFunction:
                    writer.WriteElementString("CALL-TYPE", "CALLBACK");
                    break;


                case BswCallTypeEnum.BswInterruptFunction:
                    writer.WriteElementString("CALL-TYPE", "INTERRUPT");
                    break;


                case BswCallTypeEnum.BswRegularFunction:
                    writer.WriteElementString("CALL-TYPE", "REGULAR");
                    break;


                case BswCallTypeEnum.BswScheduledFunction:
                    writer.WriteElementString("CALL-TYPE", "SCHEDULED");
                    break;
            }


            // Each enum member maps back to the same literal ReadFromXml accepts, so a listed
            // value survives a write and re-read unchanged.
            switch (OpenAccessEnhancedGetexecutionContext(this))
            {
                case BswExecutionContextEnum.BswHook:
                    writer.WriteElementString("EXECUTION-CONTEXT", "HOOK");
                    break;


                case BswExecutionContextEnum.BswInterruptCat1:
                    writer.WriteElementString("EXECUTION-CONTEXT", "INTERRUPT-CAT-1");
                    break;


                case BswExecutionContextEnum.BswInterruptCat2:
                    writer.WriteElementString("EXECUTION-CONTEXT", "INTERRUPT-CAT-2");
                    break;


                case BswExecutionContextEnum.BswTask:
                    writer.WriteElementString("EXECUTION-CONTEXT", "TASK");
                    break;


                case BswExecutionContextEnum.BswUnspecified:
                    writer.WriteElementString("EXECUTION-CONTEXT", "UNSPECIFIED");
                    break;
            }


            // The same round-trip rule applies to the implementation policy; unlisted values write
            // nothing.
            switch (OpenAccessEnhancedGetswServiceImplPolicy(this))
            {
                case SwServiceImplPolicyEnum.SvcInline:
                    writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "INLINE");
                    break;


                case SwServiceImplPolicyEnum.SvcInlineConditional:
                    writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "INLINE-CONDITIONAL");
                    break;


                case SwServiceImplPolicyEnum.SvcMacro:
                    writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "MACRO");
                    break;


                case SwServiceImplPolicyEnum.SvcStandard:
                    writer.WriteElementString("SW-SERVICE-IMPL-POLICY", "STANDARD");
                    break;
            }

            // The RETURN-TYPE wrapper is opened and closed here, and the child writes only its
            // contents inside it.
            if (OpenAccessEnhancedGetreturnType(this) != null)
            {
                writer.WriteStartElement("RETURN-TYPE");
                OpenAccessEnhancedGetreturnType(this).WriteToXml(writer);
                writer.WriteEndElement();
            }

            // An empty list writes no ARGUMENTS wrapper. When that output is read back, the list
            // still reaches DeleteUntouched.
            if (Arguments.Count > 0)
            {
                writer.WriteStartElement("ARGUMENTS");
                // Each argument gets its own SW-SERVICE-ARG wrapper and writes its contents inside
                // it. The write order is the order that ReadFromXml uses to compute positions.
                foreach (SwServiceArg aSwServiceArg in Arguments)
                {
                    writer.WriteStartElement("SW-SERVICE-ARG");
                    aSwServiceArg.WriteToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reference-type fields consult the state manager whenever one is attached, without the
        /// flags test the value getters use. If offset 0 is not loaded yet, the state manager
        /// supplies the list; otherwise the field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static IList<SwServiceArg> OpenAccessEnhancedGetarguments(BswModuleEntry owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
                return (IList<SwServiceArg>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.arguments);
            else
                return owner.arguments;
        }

        /// <summary>
        /// With a state manager attached, the old and new lists both go to SetObjectField. Without
        /// one, the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetarguments(BswModuleEntry owner, IList<SwServiceArg> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.arguments, value);
            else
                owner.arguments = value;
        }

        /// <summary>
        /// The state manager is consulted only when the flags value is positive and the field at
        /// offset 1 is not loaded. The enum crosses as an int and is cast back.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static BswCallTypeEnum OpenAccessEnhancedGetcallType(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
                    return (BswCallTypeEnum)stateManager.GetField(owner, OpenAccessEnhancedInheritedFieldCount + 1, (int)owner.callType);
            }
            return owner.callType;
        }

        /// <summary>
        /// Any non-zero flags value, negative included, sends the write to the state manager if one
        /// exists. The old and new values are both passed as ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcallType(BswModuleEntry owner, BswCallTypeEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 1, (int)owner.callType, (int)value);
                else
                    owner.callType = value;
            }
            else
                owner.callType = value;
        }

        /// <summary>
        /// Uses the same load scheme as the call-type getter, at offset 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static BswExecutionContextEnum OpenAccessEnhancedGetexecutionContext(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
                    return (BswExecutionContextEnum)stateManager.GetField(owner, OpenAccessEnhancedInheritedFieldCount + 2, (int)owner.executionContext);
            }
            return owner.executionContext;
        }

        /// <summary>
        /// Uses the same write scheme as the call-type setter, at offset 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexecutionContext(BswModuleEntry owner, BswExecutionContextEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 2, (int)owner.executionContext, (int)value);
                else
                    owner.executionContext = value;
            }
            else
                owner.executionContext = value;
        }

        /// <summary>
        /// Uses the same flags test as the enum getters, but goes through GetNullableField so a
        /// null value is carried through. Offset 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetisReentrant(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 3))
                    return stateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.isReentrant);
            }
            return owner.isReentrant;
        }

        /// <summary>
        /// Nullable write at offset 3 that passes both the old and the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetisReentrant(BswModuleEntry owner, bool? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.isReentrant, value);
                else
                    owner.isReentrant = value;
            }
            else
                owner.isReentrant = value;
        }

        /// <summary>
        /// Nullable read at offset 4, using the same scheme as isReentrant.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool? OpenAccessEnhancedGetisSynchronous(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 4))
                    return stateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.isSynchronous);
            }
            return owner.isSynchronous;
        }

        /// <summary>
        /// Nullable write at offset 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetisSynchronous(BswModuleEntry owner, bool? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner.isSynchronous, value);
                else
                    owner.isSynchronous = value;
            }
            else
                owner.isSynchronous = value;
        }

        /// <summary>
        /// Object field at offset 5, handled like arguments with no flags test.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SwServiceArg OpenAccessEnhancedGetreturnType(BswModuleEntry owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 5))
                return (SwServiceArg)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.returnType);
            else
                return owner.returnType;
        }

        /// <summary>
        /// Object write at offset 5 that passes both the old and the new child.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreturnType(BswModuleEntry owner, SwServiceArg value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
                stateManager.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner.returnType, value);
            else
                owner.returnType = value;
        }

        /// <summary>
        /// String field at offset 6, which uses the string-specific state manager calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetrole(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 6))
                    return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.role);
            }
            return owner.role;
        }

        /// <summary>
        /// String write at offset 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrole(BswModuleEntry owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner.role, value);
                else
                    owner.role = value;
            }
            else
                owner.role = value;
        }

        /// <summary>
        /// Nullable uint read at offset 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static uint? OpenAccessEnhancedGetserviceId(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 7))
                    return stateManager.GetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.serviceId);
            }
            return owner.serviceId;
        }

        /// <summary>
        /// Nullable uint write at offset 7.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetserviceId(BswModuleEntry owner, uint? value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetNullableField(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner.serviceId, value);
                else
                    owner.serviceId = value;
            }
            else
                owner.serviceId = value;
        }

        /// <summary>
        /// Enum read at offset 8, cast back from int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static SwServiceImplPolicyEnum OpenAccessEnhancedGetswServiceImplPolicy(BswModuleEntry owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 8))
                    return (SwServiceImplPolicyEnum)stateManager.GetField(owner, OpenAccessEnhancedInheritedFieldCount + 8, (int)owner.swServiceImplPolicy);
            }
            return owner.swServiceImplPolicy;
        }

        /// <summary>
        /// Enum write at offset 8, passed as ints.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetswServiceImplPolicy(BswModuleEntry owner, SwServiceImplPolicyEnum value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                    stateManager.SetField(owner, OpenAccessEnhancedInheritedFieldCount + 8, (int)owner.swServiceImplPolicy, (int)value);
                else
                    owner.swServiceImplPolicy = value;
            }
            else
                owner.swServiceImplPolicy = value;
        }

        /// <summary>
        /// Takes an absolute field number and subtracts the inherited count to get this class's
        /// offset; any result outside 0 to 8 goes up to the base. For example, with 40 inherited
        /// fields, number 46 is offset 6 and replaces role. These offsets must stay aligned with
        /// the accessors and the registry array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case takes the new value from the state manager and writes the raw
                    // field directly, not through the accessors.
                    this.arguments = (IList<SwServiceArg>)this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable)this, fieldNumber);
					return;
                case 1:
                    // Enums are fetched as int and cast back, matching the int form in which
                    // ProvideField hands them out.
                    this.callType = (BswCallTypeEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>((PersistenceCapable)this, fieldNumber);
					return;
                case 2:
                    this.executionContext = (BswExecutionContextEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>((PersistenceCapable)this, fieldNumber);
					return;
                case 3:
                    // Nullable fields use the typed nullable replacement so a null value comes
                    // through as null.
                    this.isReentrant = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>((PersistenceCapable)this, fieldNumber);
					return;
                case 4:
                    this.isSynchronous = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>((PersistenceCapable)this, fieldNumber);
					return;
                case 5:
                    this.returnType = (SwServiceArg)this.OpenAccessEnhancedStateManager.ReplacingObjectField((PersistenceCapable)this, fieldNumber);
					return;
                case 6:
                    this.role = this.OpenAccessEnhancedStateManager.ReplacingStringField((PersistenceCapable)this, fieldNumber);
					return;
                case 7:
                    this.serviceId = this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>((PersistenceCapable)this, fieldNumber);
					return;
                case 8:
                    this.swServiceImplPolicy = (SwServiceImplPolicyEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>((PersistenceCapable)this, fieldNumber);
					return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Mirrors ReplaceField. It hands the raw value of the numbered field to the state manager,
        /// using the same offsets and passing unknown numbers to the base.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable)this, fieldNumber, this.arguments);
                    return;
                case 1:
                    // Enums are provided as int, the form ReplaceField reads back.
                    this.OpenAccessEnhancedStateManager.ProvidedField((PersistenceCapable)this, fieldNumber, (int)this.callType);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField((PersistenceCapable)this, fieldNumber, (int)this.executionContext);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField((PersistenceCapable)this, fieldNumber, this.isReentrant);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField((PersistenceCapable)this, fieldNumber, this.isSynchronous);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField((PersistenceCapable)this, fieldNumber, this.returnType);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField((PersistenceCapable)this, fieldNumber, this.role);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField((PersistenceCapable)this, fieldNumber, this.serviceId);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedField((PersistenceCapable)this, fieldNumber, (int)this.swServiceImplPolicy);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    return;
            }
        }

        /// <summary>
        /// Factory handed to the registry. It uses the protected parameterless constructor, so the
        /// instance starts with an empty arguments list and no name or owner set here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new BswModuleEntry();
        }

        /// <summary>
        /// Number of fields this class adds. It must equal the registry array length and the 0 to 8
        /// cases in both switches.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Field count reported by ARElement. Every accessor adds its offset to this value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static BswModuleEntry()
        {
            // Nine slots, one for each persisted field declared in this class.
            OpenAccessEnhancedSlotCount = 9;
            // Read from the base type while this type is being set up, so this class's field
            // numbers start right after the base's.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            // The index in this array is the offset used everywhere else. The field is looked up
            // by its private name through reflection, so renaming a field without changing this
            // string makes GetField return null.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("arguments", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Arguments");
            // The value and string fields pass true as the third argument, while the two
            // object-reference fields, arguments and returnType, pass false.
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("callType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CallType");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("executionContext", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ExecutionContext");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("isReentrant", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsReentrant");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("isSynchronous", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IsSynchronous");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("returnType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "ReturnType");
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("role", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Role");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("serviceId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ServiceId");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(BswModuleEntry).GetField("swServiceImplPolicy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwServiceImplPolicy");
            // Names ARElement as the superclass, matching the type whose field count was read
            // above.
            Type superClassType = typeof(torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
            // Registers the type with its field table, superclass and factory delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(BswModuleEntry), null, registryFieldInfos, superClassType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        /// <summary>
        /// Reports this class's fields on top of the inherited ones, so a subclass can start its
        /// own numbering at this total.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Builds an instance for the persistence layer. It uses the parameterless constructor,
        /// attaches the given state manager, and then refreshes the flags. The id argument is not
        /// used here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            BswModuleEntry instance = new BswModuleEntry();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        /// <summary>
        /// Works the same as the overload above, without an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            BswModuleEntry instance = new BswModuleEntry();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        /// <summary>
        /// Adds no step of its own beyond the base clone and the cast to this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            BswModuleEntry clone = (BswModuleEntry)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
    }

}
