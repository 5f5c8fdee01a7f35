namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// Extends the AUTOSAR spec sorting functions to include "d" (definition ref) and "i" (index).
    /// </summary>
    internal static class EcucAutosarSpecSorting
    {
        #region GetDefinitionRefSortKey
        /// <summary>
        /// Gets the definition reference sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The definition reference.</returns>
        private static string GetDefinitionRefSortKey(IEcucContainerValue value)
        {
            // All three overloads share the string key, so containers, parameters and references
            // with the same definition name sort the same way.
            return GetDefinitionRefSortKey(value.DefinitionReference());
        }

        /// <summary>
        /// Gets the definition reference sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The definition reference.</returns>
        private static string GetDefinitionRefSortKey(IEcucParameterValue value)
        {
            return GetDefinitionRefSortKey(value.DefinitionReference());
        }

        /// <summary>
        /// Gets the definition reference sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The definition reference.</returns>
        private static string GetDefinitionRefSortKey(IEcucAbstractReferenceValue value)
        {
            return GetDefinitionRefSortKey(value.DefinitionReference());
        }

        /// <summary>
        /// Gets the definition reference sort key.
        /// </summary>
        /// <param name="definitionRef">The definition reference.</param>
        /// <returns>The definition reference.</returns>
        private static string GetDefinitionRefSortKey(string definitionRef)
        {
            // The AUTOSAR spec defines that sorting of the DefinitionRef must be done according to the last element of the path name.
            string definitionRefSortKey = definitionRef?.Split('/').LastOrDefault();
            // Only the last path segment is the key. For example,
            // "/AUTOSAR/EcucDefs/Can/CanGeneral" gives "CanGeneral". A null reference gives "", so
            // it sorts before any named definition. A path ending in '/' also gives "", because
            // Split leaves an empty last segment.
            return definitionRefSortKey ?? "";
        }
        #endregion

        #region GetIndexSortKey
        /// <summary>
        /// Gets the index sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The index value.</returns>
        private static ulong GetIndexSortKey(IEcucParameterValue value)
        {
            // The cast throws InvalidCastException if a parameter value does not implement
            // IEcucIndexableValue.
            return GetIndexSortKey((IEcucIndexableValue)value);
        }

        /// <summary>
        /// Gets the index sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The index value.</returns>
        private static ulong GetIndexSortKey(IEcucAbstractReferenceValue value)
        {
            // The cast throws InvalidCastException if a reference value does not implement
            // IEcucIndexableValue.
            return GetIndexSortKey((IEcucIndexableValue)value);
        }

        /// <summary>
        /// Gets the index sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The index value.</returns>
        private static ulong GetIndexSortKey(IEcucIndexableValue value)
        {
            if (!value.Index.Value.HasValue)
            {
                // A missing index maps to ulong.MaxValue. Because the index itself is a uint, this
                // places unindexed values after every indexed one that has the same definition
                // key.
                return ulong.MaxValue;
            }

            return value.Index.Value.Value;
        }
        #endregion

        #region GetShortNameSortKey
        /// <summary>
        /// Gets the short name sort key.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The short name.</returns>
        private static string GetShortNameSortKey(IReferrable value)
        {
            // The default string comparer is culture-sensitive, and a null short name sorts first.
            return value.ShortName.Value;
        }
        #endregion

        #region Value Key Sort methods
        /// <summary>
        /// Gets the key for sorting parameters.
        /// </summary>
        /// <param name="value">The parameter value to sort.</param>
        /// <returns>The parameter value sort key.</returns>
        private static string GetParameterValueSortKey(IEcucParameterValue value)
        {
            // Some value types, such as EcucAddInfoParamValue, return null here, and null sorts
            // first. OrderBy is stable, so values whose keys all tie keep their current relative
            // order.
            return value.GetValueSortKey();
        }

        /// <summary>
        /// Gets the key for sorting reference values.
        /// </summary>
        /// <param name="value">The reference value to sort.</param>
        /// <returns>The reference value sort key.</returns>
        private static object GetReferenceValueSortKey(IEcucAbstractReferenceValue value)
        {
            // The key is typed object and compared with Comparer<object>.Default. The keys must
            // therefore implement IComparable, and keys of different runtime types can make the
            // comparison throw.
            return value.GetValueSortKey();
        }
        #endregion

        #region Container Value Sort methods
        /// <summary>
        /// Sorts a list of container values according to a provided list of IEcucContainerValue objects.
        /// </summary>
        /// <param name="containerDescriptor">The container descriptor to modify.</param>
        public static void SortContainerValues(ICreateableListDescriptor<IEcucContainerValue> containerDescriptor)
        {
            // AUTOSAR CP Spec order for sorting is Class ("d"), instance ("i"), then "s".
            IOrderedEnumerable<IEcucContainerValue> sortedEnumerable =
                containerDescriptor
                    .OrderBy(GetDefinitionRefSortKey)
                    .ThenBy(GetIndexSortKey)
                    .ThenBy(GetShortNameSortKey);

            // OrderBy is deferred. The key functions run only when the sequence is enumerated, so
            // any exception from them surfaces inside SortContainers, not above.
            ElementCheckResult sortResult = containerDescriptor.SortContainers(sortedEnumerable);
            // ElementCheckResult is tested directly as a bool here; false means the reorder was
            // rejected.
            if (!sortResult)
            {
                // The failure is rethrown rather than ignored, so a rejected sort never passes
                // silently.
                throw sortResult.Exception;
            }
        }
        #endregion

        #region Parameter Value Sort methods
        /// <summary>
        /// Sorts a list of parameter values according to a provided list of IEcucParameterValue objects.
        /// </summary>
        /// <param name="parameterDescriptor">The parameter descriptor to modify.</param>
        public static void SortParameterValues(EcucContainerValueDescriptors.IParameterValuesDescriptor parameterDescriptor)
        {
            // AUTOSAR CP Spec order for sorting is Class ("d"), instance ("i"), then "s".
            IOrderedEnumerable<IEcucParameterValue> sortedEnumerable =
                parameterDescriptor
                    .OrderBy(GetDefinitionRefSortKey)
                    .ThenBy(GetIndexSortKey)
                    .ThenBy(GetParameterValueSortKey);

            // As with containers, the ordering is evaluated lazily while SortParameters enumerates
            // it.
            ElementCheckResult sortResult = parameterDescriptor.SortParameters(sortedEnumerable);
            if (!sortResult)
            {
                // A rejected parameter reorder is rethrown to the caller.
                throw sortResult.Exception;
            }
        }
        #endregion

        #region Reference Value Sort methods
        /// <summary>
        /// Sorts a list of reference values according to a provided list of IEcucAbstractReferenceValue objects.
        /// </summary>
        /// <param name="referenceDescriptor">The reference descriptor to modify.</param>
        public static void SortReferenceValues(EcucContainerValueDescriptors.IReferenceValuesDescriptor referenceDescriptor)
        {
            // AUTOSAR CP Spec order for sorting is Class ("d"), instance ("i"), then "s".
            IOrderedEnumerable<IEcucAbstractReferenceValue> sortedEnumerable =
                referenceDescriptor
                    .OrderBy(GetDefinitionRefSortKey)
                    .ThenBy(GetIndexSortKey)
                    .ThenBy(GetReferenceValueSortKey);

            // As with containers, the ordering is evaluated lazily while SortReferences enumerates
            // it.
            ElementCheckResult sortResult = referenceDescriptor.SortReferences(sortedEnumerable);
            if (!sortResult)
            {
                // A rejected reference reorder is rethrown to the caller.
                throw sortResult.Exception;
            }
        }
        #endregion
    }
}
