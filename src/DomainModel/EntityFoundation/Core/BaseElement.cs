namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The base of every model element: it knows its owner and the descriptors of its
    /// properties, and it carries the element's life cycle (creation, copy, move and deletion).
    /// </summary>
    public abstract class BaseElement : IBaseElement
    {
        private static readonly ConcurrentDictionary<(Type, string, Type), PropertyInfo> DescriptorProperties = new ConcurrentDictionary<(Type, string, Type), PropertyInfo>();
        private readonly List<BaseDescriptor> descriptors = new List<BaseDescriptor>();
        private BaseElement owner;

        protected BaseElement(BaseElement owner)
        {
            this.owner = owner;
        }

        protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            owner = (BaseElement)newOwner;
            copyProtocol?.RegisterCopy(source, this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public BaseElement Owner => owner;

        public bool IsDeleted { get; private set; }

        public virtual bool IsSplitable => false;

        /// <summary>
        /// Gets the descriptors of this element that have been created so far.
        /// </summary>
        internal IReadOnlyList<BaseDescriptor> Descriptors => descriptors;

        /// <summary>
        /// Throws the exception of a failed check result; does nothing for a successful one.
        /// </summary>
        public static void EvaluateResultForException(ElementCheckResult result)
        {
            if (result != null && !result.Succeeded)
            {
                throw result.Exception;
            }
        }

        public string CreateNewDefaultName(string defaultName)
        {
            return ElementNameHelper.CreateNewDefaultName(this, defaultName);
        }

        /// <summary>
        /// Gets the elements this element owns through its descriptors.
        /// </summary>
        public IEnumerable<BaseElement> GetChildren()
        {
            return descriptors.OfType<IOwningDescriptor>().SelectMany(descriptor => descriptor.OwnedElements).ToList();
        }

        /// <summary>
        /// Gets this element and every element below it.
        /// </summary>
        public IEnumerable<BaseElement> GetSelfAndDescendants()
        {
            yield return this;
            foreach (BaseElement child in GetChildren())
            {
                foreach (BaseElement descendant in child.GetSelfAndDescendants())
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// Gets the topmost owner of this element.
        /// </summary>
        public BaseElement GetTopOwner()
        {
            BaseElement element = this;
            while (element.owner != null)
            {
                element = element.owner;
            }

            return element;
        }

        public virtual ElementCheckResult CheckIsWriteable()
        {
            return IsDeleted ? ElementCheckResult.Fail("The element has been deleted.") : ElementCheckResult.Empty;
        }

        /// <summary>
        /// Deletes this element and everything it owns, detaches it from its owner and releases
        /// the references that point into the deleted elements; the deleted elements' own
        /// references keep only their paths.
        /// </summary>
        public void Delete()
        {
            if (IsDeleted)
            {
                return;
            }

            EvaluateResultForException(CheckIsWriteable());
            BaseElement top = GetTopOwner();
            DeleteElement();
            ReferenceTracker.ReleaseReferencesToDeletedElements(top);
        }

        /// <summary>
        /// Gives the element a new owner, as a move between lists does.
        /// </summary>
        public virtual ElementCheckResult TrySetOwner(BaseElement value)
        {
            ElementCheckResult result = CheckIsWriteable();
            if (result)
            {
                owner = value;
                OnPropertyChanged(nameof(Owner));
            }

            return result;
        }

        public abstract BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol);

        /// <summary>
        /// Makes a deep copy of <paramref name="source"/> for <paramref name="newOwner"/>: the element, its
        /// property values and its children; references into the copied elements are pointed to the copies.
        /// </summary>
        public static BaseElement DeepCopy(BaseElement source, BaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var copies = new List<BaseElement>();
            BaseElement copy = CopyTree(source, newOwner, copyProtocol, copies);
            foreach (BaseElement copied in copies)
            {
                copied.InitializeAfterDeepCopy(copyProtocol);
            }

            return copy;
        }

        internal static BaseElement CopyTree(BaseElement source, BaseElement newOwner, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            BaseElement copy = source.CreateElementForCopy(newOwner, copyProtocol);
            copies.Add(copy);
            foreach (BaseDescriptor descriptor in source.descriptors.ToList())
            {
                if (source.GetDescriptor(descriptor.Name, descriptor.GetType()) != descriptor)
                {
                    continue;
                }

                BaseDescriptor target = copy.GetDescriptor(descriptor.Name, descriptor.GetType());
                if (target != null && target.GetType() == descriptor.GetType() && descriptor is ICopyableDescriptor copyable)
                {
                    copyable.CopyTo(target, copyProtocol, copies);
                }
            }

            return copy;
        }

        /// <summary>
        /// Gets the descriptor of the property with the given name and descriptor type, creating it
        /// if needed; a property of a derived class hides one of the same name of its base.
        /// </summary>
        internal BaseDescriptor GetDescriptor(string name, Type descriptorType)
        {
            PropertyInfo property = DescriptorProperties.GetOrAdd((GetType(), name, descriptorType), key => FindDescriptorProperty(key.Item1, key.Item2, key.Item3));
            return property?.GetValue(this) as BaseDescriptor;
        }

        internal void RegisterDescriptor(BaseDescriptor descriptor)
        {
            descriptors.Add(descriptor);
        }

        internal void RunConfigure()
        {
            Configure();
        }

        internal void RaiseOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            NotifyOwnerAfterCollectionChanged(descriptor, action, item);
        }

        internal void RaiseDescriptorChanged(IBaseDescriptor descriptor)
        {
            OnPropertyChanged(descriptor.Name);
        }

        /// <summary>
        /// Sets the defaults of a new element; by default the children it was created with are
        /// configured.
        /// </summary>
        protected virtual void Configure()
        {
            foreach (BaseElement child in GetChildren())
            {
                child.Configure();
            }
        }

        protected virtual void DeleteElement()
        {
            foreach (BaseElement child in GetChildren())
            {
                if (!child.IsDeleted)
                {
                    child.DeleteElement();
                }
            }

            IOwningDescriptor holder = owner?.descriptors.OfType<IOwningDescriptor>().FirstOrDefault(descriptor => descriptor.OwnedElements.Contains(this));
            holder?.DetachOwnedElement(this);
            foreach (AutosarReference reference in descriptors.OfType<IReferenceDescriptor>().SelectMany(descriptor => descriptor.References).Where(reference => reference.BoundTarget != null).ToList())
            {
                reference.KeepPathOnly();
            }

            IsDeleted = true;
            OnPropertyChanged(nameof(IsDeleted));
        }

        /// <summary>
        /// Completes a deep copy: references of the copy that point to copied elements are moved to
        /// their copies.
        /// </summary>
        protected virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            foreach (IReferenceDescriptor descriptor in descriptors.OfType<IReferenceDescriptor>().ToList())
            {
                foreach (AutosarReference reference in descriptor.References.ToList())
                {
                    if (copyProtocol?.GetCopy(reference.BoundTarget) is BaseElement copiedTarget)
                    {
                        reference.SetTarget(copiedTarget);
                    }
                }
            }
        }

        /// <summary>
        /// Is called after a list of this element changed; tells the listeners of this element.
        /// </summary>
        protected virtual void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            OnPropertyChanged(descriptor.Name);
        }

        /// <summary>
        /// Raises a collection change on one of this element's list descriptors.
        /// </summary>
        protected void NotifyCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item = null)
        {
            ((BaseDescriptor)descriptor).RaiseCollectionChanged(action, item);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private static PropertyInfo FindDescriptorProperty(Type elementType, string name, Type descriptorType)
        {
            for (Type type = elementType; type != null; type = type.BaseType)
            {
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0 && property.PropertyType.IsAssignableFrom(descriptorType))
                {
                    return property;
                }
            }

            return null;
        }
    }
}
