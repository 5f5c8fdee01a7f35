namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A top-level element of an AUTOSAR package. It keeps tool data as values in its
    /// ADMIN-DATA and records when it was last changed.
    /// </summary>
    public abstract class ARElement : CollectableElement, IARElement, IPackageableElement
    {
        private const string CustomStringAttributesGid = "CustomStringAttributes";
        private static readonly IPropertyDescriptorStatic VariationPointStatic = new PropertyDescriptorStatic("VariationPoint");
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        private int timeStampInterruptions;

        protected ARElement(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ARElement(ARElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Gets when a property of this element was last changed, or null while it is unchanged.
        /// </summary>
        public DateTime? LastChange { get; private set; }

        /// <summary>
        /// Gets the user-defined text attributes, kept as the values of an SDG in ADMIN-DATA.
        /// </summary>
        public IEnumerable<CustomStringAttribute> CustomStringAttributes
        {
            get
            {
                return DescriptorHelper.GetAdminDataSdgContents(this, CustomStringAttributesGid)?.Sds.Select(sd => new CustomStringAttribute(sd.Gid.Value, sd.Value.Value)).ToList()
                    ?? Enumerable.Empty<CustomStringAttribute>();
            }
        }

        public string GetAdminDataValue(string key)
        {
            return DescriptorHelper.GetAdminDataValue(this, key);
        }

        public string GetAdminDataValueOrDefault(string key, Func<string> defaultValue)
        {
            return GetAdminDataValue(key) ?? defaultValue();
        }

        public void SetAdminDataValue(string key, string value)
        {
            DescriptorHelper.SetAdminDataValue(this, key, value);
        }

        public IEnumerable<IBaseDescriptor> AdminDataValueNotificationDescriptors(string key)
        {
            return DescriptorHelper.AdminDataValueNotificationDescriptors(this, key);
        }

        /// <summary>
        /// Stops changes from counting as changes of this element until the result is disposed.
        /// </summary>
        public IDisposable InterruptTimeStamp()
        {
            timeStampInterruptions++;
            return new TimeStampInterruption(this);
        }

        /// <summary>
        /// Gets the splittable children of this element, starting with the ones every element has.
        /// </summary>
        public virtual IEnumerable<ISplittable> GetSplitChildren()
        {
            return GetResolvedSplitChildren().Concat(GetSplittables()).Distinct().ToList();
        }

        /// <summary>
        /// Gets the splittable children every element has: its administrative data, annotations and
        /// variation point.
        /// </summary>
        public IEnumerable<ISplittable> GetResolvedSplitChildren()
        {
            if (!IsSplitable)
            {
                return Enumerable.Empty<ISplittable>();
            }

            return new ISplittable[] { AdminData.Value, VariationPoint.Value }.Concat(Annotations).Where(child => child != null && child.IsSplitable).ToList();
        }

        public override string SplitKey()
        {
            string label = VariationPoint.Value?.ShortLabel.Value;
            return string.IsNullOrEmpty(label) ? base.SplitKey() : base.SplitKey() + "," + label;
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.FillSplitKeyList(splitKeyList);
            splitKeyList.Add(VariationPoint);
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            if (timeStampInterruptions == 0)
            {
                LastChange = DateTime.UtcNow;
            }

            base.OnPropertyChanged(propertyName);
        }

        private sealed class TimeStampInterruption : IDisposable
        {
            private ARElement element;

            public TimeStampInterruption(ARElement element)
            {
                this.element = element;
            }

            public void Dispose()
            {
                if (element != null)
                {
                    element.timeStampInterruptions--;
                    element = null;
                }
            }
        }
    }
}
