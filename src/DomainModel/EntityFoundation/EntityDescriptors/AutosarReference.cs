namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// One reference to an element: bound to its target, or holding the target's AUTOSAR path
    /// until the path is resolved. A reference whose descriptor never resolves keeps the path.
    /// </summary>
    public class AutosarReference
    {
        private readonly IReferenceDescriptor descriptor;
        private readonly System.Func<BaseElement, bool> acceptsTarget;
        private BaseElement target;
        private string path;
        private string dest;
        private string referenceBase;

        internal AutosarReference(IReferenceDescriptor descriptor, System.Func<BaseElement, bool> acceptsTarget)
        {
            this.descriptor = descriptor;
            this.acceptsTarget = acceptsTarget;
        }

        /// <summary>
        /// Gets the target, resolving the path first where the descriptor allows it; a deleted
        /// element's references are not resolved.
        /// </summary>
        public BaseElement Target
        {
            get
            {
                if (target == null && !string.IsNullOrEmpty(path) && !NeverResolve && descriptor.Owner?.IsDeleted != true)
                {
                    BaseElement found = ReferenceTracker.Resolve(descriptor.Owner, AbsolutePath());
                    if (found != null && !found.IsDeleted && acceptsTarget(found))
                    {
                        Bind(found);
                    }
                }

                return target;
            }
        }

        /// <summary>
        /// Gets the target only if it is bound already; no path is resolved.
        /// </summary>
        public BaseElement BoundTarget => target;

        /// <summary>
        /// Gets the path, DEST and base written for this reference: taken from the bound target,
        /// else as read or set.
        /// </summary>
        public ARPathExportInformation ExportInformation
        {
            get
            {
                if (target != null)
                {
                    return new ARPathExportInformation(ElementNameHelper.GetAutosarPath(target), XmlNames.FromClassName(target.GetType().Name), null);
                }

                return new ARPathExportInformation(path, dest, referenceBase);
            }
        }

        /// <summary>
        /// Gets the absolute AUTOSAR path of the target.
        /// </summary>
        public string AbsolutePath()
        {
            if (target != null)
            {
                return ElementNameHelper.GetAutosarPath(target);
            }

            if (string.IsNullOrEmpty(path) || path.StartsWith("/") || string.IsNullOrEmpty(referenceBase))
            {
                return path;
            }

            return referenceBase.TrimEnd('/') + "/" + path;
        }

        public bool IsEmpty => target == null && string.IsNullOrEmpty(path);

        /// <summary>
        /// Gets the INDEX the reference was read with, written back unchanged.
        /// </summary>
        public uint? KeyOrder { get; internal set; }

        /// <summary>
        /// Gets the UUID the reference was read with, written back unchanged.
        /// </summary>
        public string Id { get; internal set; }

        internal bool NeverResolve { get; set; }

        internal void SetTarget(BaseElement value)
        {
            Unbind();
            path = null;
            dest = null;
            referenceBase = null;
            if (value != null)
            {
                Bind(value);
            }
        }

        internal void SetPath(string newPath, string newDest, string newBase)
        {
            Unbind();
            path = newPath;
            dest = newDest;
            referenceBase = newBase;
        }

        internal void Clear()
        {
            SetTarget(null);
        }

        /// <summary>
        /// Takes over another reference; its path is resolved first where allowed, so that a deep
        /// copy can point a reference into the copied elements to their copies.
        /// </summary>
        internal void CopyFrom(AutosarReference source)
        {
            KeyOrder = source.KeyOrder;
            Id = source.Id;
            if (source.Target != null)
            {
                SetTarget(source.target);
            }
            else
            {
                SetPath(source.path, source.dest, source.referenceBase);
            }
        }

        /// <summary>
        /// Turns a bound reference back into the path of its target, as it was when bound.
        /// </summary>
        internal void KeepPathOnly()
        {
            ARPathExportInformation information = ExportInformation;
            SetPath(information.Path, information.Dest, information.Base);
        }

        private void Bind(BaseElement value)
        {
            target = value;
            (value as IObjectReferedObserver)?.NotifyReferenceCreated(descriptor.Owner);
        }

        private void Unbind()
        {
            BaseElement old = target;
            target = null;
            (old as IObjectReferedObserver)?.NotifyReferenceDeleted(descriptor.Owner);
        }
    }
}
