namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems;
    using torneTec.SystemDesk.DomainModel.SoftwareSystems.AUTOSAR.ARRoot;

    /// <summary>
    /// The base of all AUTOSAR meta-classes: ARXML reading and writing, the AUTOSAR root and
    /// project an element lives in, and the assignment of split elements to AUTOSAR project files.
    /// </summary>
    public abstract class ARObject : BaseElement, IARObject, ISplit
    {
        private static readonly IListDescriptorStatic AutosarProjectFileRefsStatic = new ListDescriptorStatic("AutosarProjectFileRefs");

        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        protected ARObject(BaseElement owner)
            : base(owner)
        {
        }

        protected ARObject(ARObject source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets or sets whether the last ARXML read touched this element; elements a read did not
        /// touch can be deleted after it.
        /// </summary>
        public bool TouchedByXmlRead { get; set; }

        /// <summary>
        /// Gets whether the element can be spread over several AUTOSAR project files; by default
        /// it can when its owner can.
        /// </summary>
        public override bool IsSplitable => Owner != null && Owner.IsSplitable;

        public ElementType ElementType => Enum.TryParse(GetType().Name, out ElementType elementType) ? elementType : ElementType.Unknown;

        /// <summary>
        /// Gets the AUTOSAR root the element lives in, or null while it is not under one.
        /// </summary>
        public IAutosarRoot RootAutosar
        {
            get
            {
                for (BaseElement element = Owner; element != null; element = element.Owner)
                {
                    if (element is IAutosarRoot root)
                    {
                        return root;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the package that holds this element.
        /// </summary>
        public ARPackage OwningPackage
        {
            get
            {
                for (BaseElement element = Owner; element != null; element = element.Owner)
                {
                    if (element is ARPackage package)
                    {
                        return package;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the elements of the model that hold a reference to this element.
        /// </summary>
        public IEnumerable<IBaseElement> ReferringEntities => ReferenceTracker.GetReferrers(this).Cast<IBaseElement>();

        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, Splittables.MainSplitCarrierRef, false, false, null, CheckSetMainSplitCarrierRef);
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, Splittables.ActiveSplitCarrierRef, false, false, null, CheckSetActiveSplitCarrierRef);
                }

                return activeSplitCarrierRefDescriptor;
            }
        }

        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, Splittables.ReadableSplitKey, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }

                return readableSplitKeyDescriptor;
            }
        }

        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// Gets the descriptors of the lists whose items are split separately.
        /// </summary>
        public virtual IEnumerable<IBaseDescriptor> SplittableListDescriptors => Enumerable.Empty<IBaseDescriptor>();

        /// <summary>
        /// Gets the project of the AUTOSAR root the element lives in.
        /// </summary>
        public Project GetProject()
        {
            return RootAutosar?.Project;
        }

        /// <summary>
        /// Gets whether two elements may refer to each other: both live in the same AUTOSAR root.
        /// </summary>
        public static bool AreAutosarRootsSuitable(IARObject first, IARObject second)
        {
            return first != null && second != null && first.RootAutosar != null && first.RootAutosar == second.RootAutosar;
        }

        /// <summary>
        /// Checks that an element is moved within its AUTOSAR root.
        /// </summary>
        public static ElementCheckResult CheckMoveBetweenAutosarRoots(IARObject element, IARObject target)
        {
            IAutosarRoot targetRoot = target as IAutosarRoot ?? target?.RootAutosar;
            if (element?.RootAutosar == targetRoot)
            {
                return ElementCheckResult.Empty;
            }

            return ElementCheckResult.Fail("An element cannot be moved to another AUTOSAR root.");
        }

        public virtual void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            TouchedByXmlRead = true;
            protocol.RegisterRead(this);
        }

        public virtual void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }
        }

        /// <summary>
        /// Gets the absolute path a reference element gives: its text, put behind its BASE (or
        /// <paramref name="defaultBase"/>) when relative. When <paramref name="expectedDest"/> is
        /// given, a reference with another DEST gives null.
        /// </summary>
        public string ParseAbsoluteReferencePath(XElement referenceNode, string defaultBase = null, string expectedDest = null)
        {
            if (referenceNode == null)
            {
                return null;
            }

            if (expectedDest != null && (string)referenceNode.Attribute("DEST") != expectedDest)
            {
                return null;
            }

            string path = referenceNode.Value.Trim();
            string referenceBase = (string)referenceNode.Attribute("BASE") ?? defaultBase;
            if (path.StartsWith("/", StringComparison.Ordinal) || string.IsNullOrEmpty(referenceBase) || string.IsNullOrEmpty(path))
            {
                return path;
            }

            return referenceBase.TrimEnd('/') + "/" + path;
        }

        /// <summary>
        /// Gets the key that identifies this element among its siblings across AUTOSAR project
        /// files; an element without split keys has an empty key.
        /// </summary>
        public virtual string SplitKey()
        {
            var keys = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(keys);
            return string.Join(",", keys.Select(DescribeKey).Where(text => !string.IsNullOrEmpty(text)));
        }

        public virtual string InternalReadableSplitKey()
        {
            return SplitKey();
        }

        public virtual IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            IORListDescriptor<IAutosarProjectFile> ownFiles = SplitDescriptors.AutosarProjectFileRefs(this);
            if (this is ISplitCarrier && (ownFiles.Any() || !IsSplitable))
            {
                return ownFiles;
            }

            return (Owner as ISplittable)?.GetAutosarProjectFileRefs() ?? Enumerable.Empty<IAutosarProjectFile>();
        }

        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        public ElementCheckResult CheckSetMainSplitCarrierRef(IAutosarProjectFile file)
        {
            return CheckIsOwnAutosarProjectFile(file);
        }

        public ElementCheckResult CheckSetActiveSplitCarrierRef(IAutosarProjectFile file)
        {
            return CheckIsOwnAutosarProjectFile(file);
        }

        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            SplitDescriptors.AutosarProjectFileRefs(this).Add(target);
        }

        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            SplitDescriptors.AutosarProjectFileRefs(this).Remove(target);
        }

        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return SplitDescriptors.AutosarProjectFileRefs(this);
        }

        /// <summary>
        /// Tells the project files of this element that its structure changed.
        /// </summary>
        public virtual void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable && this is ISplitCarrier carrier)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(carrier);
            }
        }

        /// <summary>
        /// Gets the splittable elements in this element's splittable lists.
        /// </summary>
        public virtual IEnumerable<ISplittable> GetSplittables()
        {
            return SplittableListDescriptors.OfType<IEnumerable>().SelectMany(list => list.OfType<ISplittable>()).ToList();
        }

        /// <summary>
        /// Deletes the properties of this element that are not among its split keys, as when only
        /// its split key part stays in an AUTOSAR project file.
        /// </summary>
        public void DeleteNonSplitProperties()
        {
            var splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            InternalDeleteNonSplitProperties(splitKeyList);
            DeleteNonSplitPropertiesSpecialHandling();
        }

        /// <summary>
        /// Gets whether the ARXML of this element holds content that is not among its split keys,
        /// which makes the file it comes from the element's main split carrier.
        /// </summary>
        internal bool HasNonSplitsInXml(XElement node)
        {
            var splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            return HasNonSplits(node, new HashSet<string>(splitKeyList.Where(key => key != null).Select(key => XmlNames.FromClassName(key.Name))));
        }

        internal void InitSplittableAfterCreation()
        {
            InitSplittableAutosarProjectFile(false);
        }

        protected virtual bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return node.Attributes().Any(attribute => !splitKeyList.Contains(attribute.Name.LocalName) && attribute.Name.LocalName != "UUID" && !attribute.IsNamespaceDeclaration);
        }

        protected virtual bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return GetSplittables().OfType<ARObject>().Any(child => !child.IsSplitable && child.HasNonSplits(splitKeyList));
        }

        protected virtual void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            TouchedByXmlRead = false;
        }

        protected virtual void DeleteNonSplitPropertiesSpecialHandling()
        {
            foreach (ARObject child in GetSplittables().OfType<ARObject>().Where(child => child.IsSplitable))
            {
                child.DeleteNonSplitProperties();
            }
        }

        protected virtual IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(descriptors);
            return descriptors;
        }

        protected virtual void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            foreach (IBaseDescriptor descriptor in SplittableListDescriptors)
            {
                splitKeyList.Add(descriptor);
            }
        }

        protected virtual void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable && this is ISplitCarrier)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            autosarProjectFileRefsDescriptor?.Clear();
            mainSplitCarrierRefDescriptor?.Clear();
            activeSplitCarrierRefDescriptor?.Clear();
        }

        /// <summary>
        /// Writes the XML attributes of this element: the UUID of an identifiable element.
        /// </summary>
        protected void WriteAttributesToXml(XmlWriter writer)
        {
            string uuid = (this as IIdentifiable)?.Uuid.Value;
            if (!string.IsNullOrEmpty(uuid))
            {
                writer.WriteAttributeString("UUID", uuid);
            }
        }

        private ElementCheckResult CheckIsOwnAutosarProjectFile(IAutosarProjectFile file)
        {
            if (file == null || ((ISplittable)this).GetAutosarProjectFileRefs().Contains(file) || ((ISplit)this).BareInternalGetAutosarProjectFileRefs().Contains(file))
            {
                return ElementCheckResult.Empty;
            }

            return ElementCheckResult.Fail("The AUTOSAR project file is not one of the element's files.");
        }

        /// <summary>
        /// Joins a split key with the short label of a variation point, as the split keys of
        /// conditional elements are written: "key,label", or the key alone without a label.
        /// </summary>
        protected static string JoinSplitKey(string key, string shortLabel)
        {
            key = key ?? string.Empty;
            return string.IsNullOrEmpty(shortLabel) ? key : key + "," + shortLabel;
        }

        private static string DescribeKey(IBaseDescriptor descriptor)
        {
            switch (descriptor)
            {
                case IReadOnlyPropertyDescriptor<string> text:
                    return text.Value;
                case IPropertyDescriptor<string> text:
                    return text.Value;
                default:
                    return null;
            }
        }
    }
}
