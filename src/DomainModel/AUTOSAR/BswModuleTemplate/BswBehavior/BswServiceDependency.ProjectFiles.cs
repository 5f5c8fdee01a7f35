/*
 * Makes a basic-software service dependency splittable across AUTOSAR project files, so one
 * element can be spread over several files. It keeps its own lazily built list of project-file
 * references, two split-carrier references and a read-only readable split key. Moving, adding
 * splits and the matching checks are all handed to the shared Splittables helper. Whether the
 * element is splittable at all comes from its owner chain, and most split hooks do nothing when it
 * is not. The split key joins the Ident short name and the VariationPoint short label, built the
 * same way from a live object and from an XML node. Deletion, deep copy, owner changes and
 * collection resets keep the project-file assignments in step.
 */
#pragma warning disable 1591

// AutosarEntityGenerator 
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// This service dependency represents the need of a certain service (e.g. NvM_GetErrorStatus) for service accesses from within a module, where this service dependency is assigned (e.g. a certain block, callout, service provision, etc.). 
    /// <para>
    /// [AUTOSAR R4.4.0 CLASS] [atpObject] BswServiceDependency 
    /// </para>
    /// <para>
    /// [Class] 
    /// </para>
    /// </summary>
    public partial class BswServiceDependency : global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.IBswServiceDependency
    {
        #region Internal

        /// <summary>
        /// Runs the base handling first, then tells the assigned project files that the structure
        /// changed. This happens only when AssignedDataTypes, AssignedDatas or AssignedEntryRoles
        /// is reset.
        /// </summary>
        protected override void NotifyOwnerAfterCollectionChanged(global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor, global::System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            // Only a Reset triggers the extra notification here; Add, Remove and the other actions
            // pass through with just the base behaviour.
            if (action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
            {
                if (descriptor == AssignedDataTypes ||
                descriptor == AssignedDatas ||
                descriptor == AssignedEntryRoles)
                {
                    // Does nothing unless the element is currently splittable, because the
                    // override below checks IsSplitable first.
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }
        #endregion 

        #region Properties

        /// <summary>
        /// Native Descriptor
        /// </summary>
        /// <value>
        /// <para>
        /// [Class] 
        /// </para>
        /// Multi: False 
        /// </value>
        /// <summary>To support transparent access.
        /// </summary>
        /// <seealso cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Builds the instance descriptor on first access and reuses it afterwards, so
                // every caller of AutosarProjectFileRefs sees the same list object.
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
                // Creation and initialization are separate steps, so this check keeps Initialize
                // to a single run per instance, tying the list to this element and its static
                // descriptor.
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                return autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>Static descriptor for AutosarProjectFileRefs 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            // Built on first read and cached in the shared BswServiceDependencyStatic holder, so
            // every instance initializes its own list descriptor against the same static
            // descriptor object.
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return BswServiceDependencyStatic.AutosarProjectFileRefs = BswServiceDependencyStatic.AutosarProjectFileRefs ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs"); }
        }

        /// <summary>
        /// Native Descriptor
        /// </summary>
        /// <value>
        /// <para>
        /// [Class] 
        /// </para>
        /// Multi: False 
        /// </value>
        /// <summary>To support transparent access.
        /// </summary>
        /// <seealso cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef
        {
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Same lazy pattern as the project-file list, but this is a single reference
                // rather than a list.
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
                // CheckSetActiveSplitCarrierRef is handed to the descriptor together with the
                // static descriptor when it is first initialized.
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                return activeSplitCarrierRefDescriptor;
            }
        }

        /// <summary>Static descriptor for ActiveSplitCarrierRef 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            // Cached in the shared static holder on first read, like the other static descriptors
            // in this class.
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return BswServiceDependencyStatic.ActiveSplitCarrierRef = BswServiceDependencyStatic.ActiveSplitCarrierRef ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef"); }
        }

        /// <summary>
        /// Native Descriptor
        /// </summary>
        /// <value>
        /// <para>
        /// [Class] 
        /// </para>
        /// Multi: False 
        /// </value>
        /// <summary>To support transparent access.
        /// </summary>
        /// <seealso cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Lazily created and initialized once, with CheckSetMainSplitCarrierRef passed in
                // the same position that the active-carrier reference uses for its own check.
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                return mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>Static descriptor for MainSplitCarrierRef 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            // Shared static descriptor for MainSplitCarrierRef, created on first read.
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return BswServiceDependencyStatic.MainSplitCarrierRef = BswServiceDependencyStatic.MainSplitCarrierRef ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef"); }
        }

        /// <summary>
        /// Native Descriptor
        /// </summary>
        /// <value>
        /// <para>
        /// [Class] 
        /// </para>
        /// Multi: False 
        /// </value>
        /// <summary>To support transparent access.
        /// </summary>
        /// <seealso cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplittable"/>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Read-only string descriptor; its value comes from InternalReadableSplitKey.
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string>();
                // InternalReadableSplitKeyNotificationDescriptors is supplied along with the value
                // source when the descriptor is first set up.
                if (!readableSplitKeyDescriptor.IsInitialized)
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                return readableSplitKeyDescriptor;
            }
        }

        /// <summary>Static descriptor for ReadableSplitKey 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            // Shared static descriptor for ReadableSplitKey, created on first read and then
            // reused.
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return BswServiceDependencyStatic.ReadableSplitKey = BswServiceDependencyStatic.ReadableSplitKey ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"); }
        }

        /// <summary>
        /// <para>
        /// [Class] 
        /// </para>
        /// Property has readonly access: True 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get
            {
                // Read-only flag whose value is not stored but produced by the lambda, which calls
                // HasUniqueAutosarProjectFile each time the descriptor evaluates it.
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
                // Initializes against CollectableElement's static descriptor. The static property
                // below writes into the same CollectableElementStatic slot, so both resolve to one
                // shared object.
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => { return HasUniqueAutosarProjectFile(); }, false);
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>Static descriptor for UniqueAutosarProjectFileAssignment 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            // The 'new' modifier hides the inherited static member. The backing storage is still
            // CollectableElementStatic, so this class keeps no separate copy.
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            get { return global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"); }
        }

        #endregion

        #region Methods

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            // Returns the element's own list when it has entries, or when the element is not
            // splittable, even if that list is empty. Only a splittable element with an empty own
            // list falls back to the base result. For example, a splittable element with no
            // entries reports the base files, while a non-splittable one with no entries reports
            // an empty sequence.
            return global::System.Linq.Enumerable.Any(AutosarProjectFileRefs) || !IsSplitable ? AutosarProjectFileRefs : base.GetAutosarProjectFileRefs();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            // Looks only at the element's own reference list, without the base fallback that
            // GetAutosarProjectFileRefs applies, so the two can disagree when the own list is
            // empty.
            return global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile file)
        {
            // Uses the effective list, including the base fallback, and tests membership with the
            // default equality of the file objects.
            return global::System.Linq.Enumerable.Contains(GetAutosarProjectFileRefs(), file);
        }

        /// <summary>Moves an entity that can be split to a different autosar project file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // All of the moving logic lives in Splittables; this element passes itself plus the
            // source and target files.
            global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        } //MoveToAutosarProjectFile

        /// <summary>Checks, whether moving can be perfomed (of source to target)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile source, global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Splittables works out the answer for this element and returns it as an
            // ElementCheckResult without moving anything.
            return global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        } //CanMoveToAutosarProjectFile

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Splittables performs the move to the single target file for this element.
            global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        } //MoveToThisAutosarProjectFileOnly

        /// <summary>Checks, whether moving of all splits can be performed
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Check counterpart to MoveToThisAutosarProjectFileOnly, evaluated by Splittables for
            // this element and the given target.
            return global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        } //CanMoveToThisAutosarProjectFileOnly

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Splittables adds a further split in the target file for this element.
            global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>Checks, whether adding a split to the target may succeed (is not completely guaranteed)
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            // Splittables evaluates the check; as the summary states, a positive result does not
            // guarantee that the add will succeed.
            return global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        } //CanAddSplitToAutosarProjectFile

        /// <summary>Gets an autosar project file to use if a new split should be created
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            // Splittables chooses the file for a new split, given this element.
            return global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
        {
            // Returns null when there is no owner, or when the owner does not implement
            // ISplitCarrier.
            get { return Owner as global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ISplitCarrier; }
        }
        #endregion

        #region Internal Interface

        /// <summary>
        /// Adds directly to the element's own list, bypassing the Splittables move and check logic.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Removes directly from the element's own list, with no Splittables logic around it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Returns the raw own list with no base fallback, unlike GetAutosarProjectFileRefs.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public global::System.Collections.Generic.IEnumerable<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        #endregion

        #region Protected

        /// <summary>
        /// Sets up the initial file assignment only for splittable elements; elements that are not
        /// splittable keep whatever their own list holds.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            // IsSplitable reads through the owner chain, so an element that has not yet been
            // attached is skipped here.
            if (IsSplitable)
            {
                global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Tells each effective file, including any from the base fallback, that this element
            // is being removed. It runs before the base deletion, while Owner, and therefore
            // IsSplitable and the fallback, still reflect where the element sits.
            foreach (global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile in GetAutosarProjectFileRefs())
                autosarProjectFile.InternalFireSplitAssignmentChanged(global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // The base copy runs first; the reference list is then emptied so the copy does not
            // claim the source element's file assignments.
            base.InitializeAfterDeepCopy(copyProtocol);

            // After this, a splittable copy reports its files through the base fallback until
            // references are added again.
            AutosarProjectFileRefs.Clear();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement value)
        {
            // Checked against the current owner before the base call replaces it. Because
            // IsSplitable is derived from Owner, checking after the call would read the new
            // owner's state instead.
            if (Owner != null && IsSplitable)
            {
                // Records the element's split state through Splittables before the owner changes,
                // but only when it has an owner and is splittable.
                global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }
            // The result of the owner change comes from the base implementation in every case.
            return base.TrySetOwner(value);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            // Elements that are not splittable skip the notification entirely.
            if (IsSplitable)
            {
                global::torneTec.SystemDesk.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion

        #region Child Access


        /// <summary>Deletes all properties and collection contents, that are no part of the given split key list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // The base class clears its own non-key properties first. Each local property not
            // named in splitKeyList is then reset: DiagnosticRelevance goes to NONE and the others
            // are cleared. Because FillSplitKeyList names Ident and VariationPoint, those two
            // normally survive.
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // NONE is the reset value here, and the descriptor-based HasNonSplits treats NONE as
            // absent.
            if (!splitKeyList.Contains(DiagnosticRelevance))
                DiagnosticRelevance.Set(global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.NONE);

            if (!splitKeyList.Contains(SymbolicNameProps))
                SymbolicNameProps.Clear();

            if (!splitKeyList.Contains(Ident))
                Ident.Clear();

            if (!splitKeyList.Contains(ServiceNeeds))
                ServiceNeeds.Clear();

            if (!splitKeyList.Contains(VariationPoint))
                VariationPoint.Clear();
        }

        /// <summary>Checks, whether the node has a non split node.
        /// </summary>
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList)
        {
            // XML form of the check: returns true as soon as the base finds a non-key element, or
            // a non-key child is present in the node's own namespace. Here splitKeyList holds XML
            // element names rather than descriptors.
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            // An element counts only if it actually exists; a key name listed in splitKeyList is
            // skipped whether present or not.
            if (!splitKeyList.Contains("DIAGNOSTIC-RELEVANCE"))
                if (null != node.Element(node.Name.Namespace + "DIAGNOSTIC-RELEVANCE"))
                    return true;
            if (!splitKeyList.Contains("SYMBOLIC-NAME-PROPS"))
                if (null != node.Element(node.Name.Namespace + "SYMBOLIC-NAME-PROPS"))
                    return true;
            if (!splitKeyList.Contains("IDENT"))
                if (null != node.Element(node.Name.Namespace + "IDENT"))
                    return true;
            if (!splitKeyList.Contains("SERVICE-NEEDS"))
                if (null != node.Element(node.Name.Namespace + "SERVICE-NEEDS"))
                    return true;
            if (!splitKeyList.Contains("VARIATION-POINT"))
                if (null != node.Element(node.Name.Namespace + "VARIATION-POINT"))
                    return true;
            // Reached only when no non-key child exists, for example a node carrying only IDENT
            // and VARIATION-POINT with both listed as keys.
            return false;
        }

        /// <summary>Checks, whether the node has a non split property or empty collection.
        /// </summary>
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Object form of the check: DiagnosticRelevance counts as set unless it is NONE, and
            // every other local property counts when its Value is not null.
            if (base.HasNonSplits(splitKeyList))
                return true;
            if (!splitKeyList.Contains(DiagnosticRelevance))
                if (global::torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.NONE != DiagnosticRelevance.Value)
                    return true;
            if (!splitKeyList.Contains(SymbolicNameProps))
                if (null != SymbolicNameProps.Value)
                    return true;
            if (!splitKeyList.Contains(Ident))
                if (null != Ident.Value)
                    return true;
            if (!splitKeyList.Contains(ServiceNeeds))
                if (null != ServiceNeeds.Value)
                    return true;
            if (!splitKeyList.Contains(VariationPoint))
                if (null != VariationPoint.Value)
                    return true;
            // False means that, apart from key properties, only empty or default values remain.
            return false;
        }
        #endregion

        #region ISplitCarrier Members

        /// <summary>
        /// Not stored locally: the element is splittable exactly when it has an owner and that
        /// owner is splittable, and this applies recursively up the chain.
        /// </summary>
        public override bool IsSplitable
        {
            // An element without an owner is never splittable, so the split hooks above do nothing
            // until it is attached.
            get { return (Owner != null) ? Owner.IsSplitable : false; }
        }

        #endregion

        #region ISplittable Members

        /// <summary>
        /// Ident and VariationPoint are the key descriptors, the same two properties from which
        /// SplitKey and ParseSplitKey build the key text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void FillSplitKeyList(global::System.Collections.Generic.HashSet<global::torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Ident supplies the short-name part of the key.
            splitKeyList.Add(Ident);
            // VariationPoint supplies the short-label part of the key.
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Builds the key from XML so it can be compared with SplitKey on live objects; both follow
        /// the same rules.
        /// </summary>
        public static string ParseSplitKey(global::torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, global::System.Xml.Linq.XElement node)
        {
            string key = string.Empty;
            string element;
            // The null-conditional chain yields null if IDENT or its SHORT-NAME is missing, and
            // the key part is then left empty.
            element = node.Element(node.Name.Namespace + "IDENT")?.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(element))
                key = element;
            element = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            // The comma is added even when there is no short name. IDENT/SHORT-NAME "A" with
            // VARIATION-POINT/SHORT-LABEL "v1" gives "A,v1", only the label "v1" gives ",v1", and
            // neither gives an empty string.
            if (!string.IsNullOrEmpty(element))
                key = key + "," + element;
            return key;
        } //ParseSplitKey

        /// <summary>
        /// Object-side counterpart of ParseSplitKey; changing one without the other would make keys
        /// from loaded XML and from live elements stop matching.
        /// </summary>
        public override string SplitKey()
        {
            string key = string.Empty;
            // Null when Ident has no value, so the key then starts out empty.
            string shortName = Ident.Value?.ShortName.Value;
            if (!string.IsNullOrEmpty(shortName))
                key = shortName;
            // Null when VariationPoint has no value, and no comma is added in that case.
            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            // For example, short name "A" with short label "v1" gives "A,v1"; with no short name
            // the result is ",v1".
            if (!string.IsNullOrEmpty(shortLabel))
                key = key + "," + shortLabel;
            return key;
        }

        #endregion
    }
}

#pragma warning restore    
