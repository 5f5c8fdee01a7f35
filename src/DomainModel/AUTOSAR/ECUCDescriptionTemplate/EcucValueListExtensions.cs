namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The definition path of ECUC values and the reordering of their lists.
    /// </summary>
    public static class EcucValueListExtensions
    {
        /// <summary>
        /// Gets the absolute path of the definition of a container value.
        /// </summary>
        public static string DefinitionReference(this IEcucContainerValue value)
        {
            return value.DefinitionRef.AUTOSARReference.AbsolutePath();
        }

        /// <summary>
        /// Gets the absolute path of the definition of a parameter value.
        /// </summary>
        public static string DefinitionReference(this IEcucParameterValue value)
        {
            return value.DefinitionRef.AUTOSARReference.AbsolutePath();
        }

        /// <summary>
        /// Gets the absolute path of the definition of a reference value.
        /// </summary>
        public static string DefinitionReference(this IEcucAbstractReferenceValue value)
        {
            return value.DefinitionRef.AUTOSARReference.AbsolutePath();
        }

        /// <summary>
        /// Puts the containers of a list into the given order.
        /// </summary>
        public static ElementCheckResult SortContainers(this ICreateableListDescriptor<IEcucContainerValue> containers, IEnumerable<IEcucContainerValue> newOrder)
        {
            return containers.Sort(newOrder);
        }

        /// <summary>
        /// Puts the parameter values of a container into the given order.
        /// </summary>
        public static ElementCheckResult SortParameters(this IParameterValuesDescriptor parameters, IEnumerable<IEcucParameterValue> newOrder)
        {
            return parameters.Sort(newOrder);
        }

        /// <summary>
        /// Puts the reference values of a container into the given order.
        /// </summary>
        public static ElementCheckResult SortReferences(this IReferenceValuesDescriptor references, IEnumerable<IEcucAbstractReferenceValue> newOrder)
        {
            return references.Sort(newOrder);
        }
    }
}
