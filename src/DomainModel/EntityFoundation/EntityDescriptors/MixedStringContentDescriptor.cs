/*
 * Holds the text runs and reference pieces of one owner property in a single ordered list, and
 * raises a collection change for each add and remove made here. Text is added and removed here
 * directly. Reference pieces arrive through AddReference, and when removed they are handed to
 * whichever IMixedReferenceList of the owner holds the reference. Readers get copies of the list,
 * so enumeration is not disturbed by later changes.
 */
namespace torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// Mixed content: runs of text and the references between them, in document order. The
    /// reference lists that share this content add and remove their pieces here.
    /// </summary>
    public class MixedStringContentDescriptor : BaseDescriptor, IMixedStringContentDescriptor, ICopyableDescriptor
    {
        private readonly List<MixedContentElement> elements = new List<MixedContentElement>();

        /// <summary>
        /// Returns a copy, so callers may change the content while they iterate the result.
        /// </summary>
        public IEnumerable<MixedContentElement> MixedContentElements => elements.ToList();

        public bool Optional { get; private set; }

        public long LowerMultiplicity { get; private set; }

        public long UpperMultiplicity { get; private set; }

        public bool IsOrdered { get; private set; }

        public void Initialize(BaseElement owner, IMixedContentDescriptorStatic readOnlyPropertyDescriptorStatic, bool optional = true, long lowerMultiplicity = 0, long upperMultiplicity = byte.MaxValue, bool isOrdered = false)
        {
            Optional = optional;
            LowerMultiplicity = lowerMultiplicity;
            UpperMultiplicity = upperMultiplicity;
            IsOrdered = isOrdered;
            InitializeDescriptor(owner, readOnlyPropertyDescriptorStatic);
        }

        public void AddStringContent(string text)
        {
            // Null or empty text adds no piece and raises no event.
            if (!string.IsNullOrEmpty(text))
            {
                Add(new MixedContentElement(text));
            }
        }

        public void ClearStringContent()
        {
            // Text pieces are collected first, because Remove changes the list being searched.
            foreach (MixedContentElement element in elements.Where(element => element.IsText).ToList())
            {
                Remove(element);
            }
        }

        public void Clear()
        {
            // The snapshot lets Remove change elements during the loop. Reference pieces are
            // handed to their reference lists, and text pieces are removed here.
            foreach (MixedContentElement element in elements.ToList())
            {
                Remove(element);
            }
        }

        /// <summary>
        /// Gets the text with each reference written as its path.
        /// </summary>
        public override string ToString()
        {
            // Example: the pieces "See ", a reference with path /A/B, and " here" give "See /A/B
            // here".
            return string.Concat(elements.Select(element => element.IsText ? element.Text : element.Reference.ExportInformation.Path));
        }

        public IEnumerator<MixedContentElement> GetEnumerator()
        {
            return MixedContentElements.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void AddReference(string arAttribute, AutosarReference reference)
        {
            Add(new MixedContentElement(arAttribute, reference));
        }

        internal void RemoveReference(AutosarReference reference)
        {
            // Only the first piece with this reference is removed. No writeability check runs, and
            // nothing is raised when no piece matches.
            MixedContentElement element = elements.FirstOrDefault(candidate => candidate.Reference == reference);
            if (element != null)
            {
                elements.Remove(element);
                RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, element);
            }
        }

        void ICopyableDescriptor.CopyTo(BaseDescriptor target, ICopyProtocol copyProtocol, List<BaseElement> copies)
        {
            var copy = (MixedStringContentDescriptor)target;
            foreach (MixedContentElement element in elements)
            {
                if (element.IsText)
                {
                    copy.AddStringContent(element.Text);
                    continue;
                }

                // The source list is the one on this owner that holds the reference, and the
                // copy's owner is asked for the descriptor with the same name and type. First
                // throws InvalidOperationException when no list holds the reference.
                var sourceList = (BaseDescriptor)Owner.Descriptors.OfType<IMixedReferenceList>().First(list => list.Holds(element.Reference));
                ((IMixedReferenceList)copy.Owner.GetDescriptor(sourceList.Name, sourceList.GetType())).AddCopyOf(element.Reference);
            }
        }

        private void Add(MixedContentElement element)
        {
            // Throws when the owner is not writeable, before the list changes.
            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            elements.Add(element);
            RaiseCollectionChanged(NotifyCollectionChangedAction.Add, element);
        }

        private void Remove(MixedContentElement element)
        {
            BaseElement.EvaluateResultForException(CheckOwnerIsWriteable());
            // A reference held by a reference list is removed through that list, and this method
            // returns without touching elements. A text piece, or a reference that no list holds,
            // is removed here.
            if (!element.IsText)
            {
                var referenceList = Owner.Descriptors.OfType<IMixedReferenceList>().FirstOrDefault(list => list.Holds(element.Reference));
                if (referenceList != null)
                {
                    referenceList.RemoveReference(element.Reference);
                    return;
                }
            }

            elements.Remove(element);
            RaiseCollectionChanged(NotifyCollectionChangedAction.Remove, element);
        }
    }
}
