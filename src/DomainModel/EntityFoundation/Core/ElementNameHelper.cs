namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// Short names and AUTOSAR paths of elements.
    /// </summary>
    public static class ElementNameHelper
    {
        /// <summary>
        /// Gets a short name, built from <paramref name="defaultName"/>, that no element in the
        /// namespace of <paramref name="owner"/> carries yet, apart from <paramref name="ownName"/>
        /// (the name of the element that is being named again): the default name itself, else the
        /// default name with the lowest free number appended.
        /// </summary>
        public static string CreateNewDefaultName(IBaseElement owner, string defaultName, string ownName = null)
        {
            var taken = new HashSet<string>(GetNamesInNamespace(owner as BaseElement));
            if (ownName != null)
            {
                taken.Remove(ownName);
            }

            if (!taken.Contains(defaultName))
            {
                return defaultName;
            }

            int number = 1;
            while (taken.Contains(defaultName + "_" + number))
            {
                number++;
            }

            return defaultName + "_" + number;
        }

        /// <summary>
        /// Gets the short name of an element and its AUTOSAR path, for messages.
        /// </summary>
        public static void GetMessageInfos(IBaseElement element, out string name, out string fullName)
        {
            name = (element as IReferrable)?.ShortName.Value ?? element?.GetType().Name;
            fullName = element is BaseElement baseElement ? GetAutosarPath(baseElement) : null;
        }

        /// <summary>
        /// Gets the AUTOSAR path of an element: the short names of the referrable elements from the
        /// top down to the element, each behind a slash.
        /// </summary>
        public static string GetAutosarPath(BaseElement element)
        {
            var names = new List<string>();
            for (BaseElement current = element; current != null; current = current.Owner)
            {
                if (current is IReferrable referrable)
                {
                    names.Add(referrable.ShortName.Value);
                }
            }

            names.Reverse();
            return "/" + string.Join("/", names);
        }

        private static IEnumerable<string> GetNamesInNamespace(BaseElement owner)
        {
            if (owner == null)
            {
                return Enumerable.Empty<string>();
            }

            return GetReferrablesBelow(owner).Select(referrable => referrable.ShortName.Value).Where(name => name != null);
        }

        private static IEnumerable<IReferrable> GetReferrablesBelow(BaseElement element)
        {
            foreach (BaseElement child in element.GetChildren())
            {
                if (child is IReferrable referrable)
                {
                    yield return referrable;
                }
                else
                {
                    foreach (IReferrable below in GetReferrablesBelow(child))
                    {
                        yield return below;
                    }
                }
            }
        }
    }
}
