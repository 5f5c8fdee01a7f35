namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary;

    /// <summary>
    /// Gathers the implementation data types a behavior uses; it needs no behavior, so a module
    /// without one gathers the types of its data and entries the same way.
    /// </summary>
    public static class InternalBehaviorExtensions
    {
        /// <summary>
        /// Adds an implementation data type to the set, with every implementation data type its
        /// elements refer to, at any depth.
        /// </summary>
        public static void GatherUsedIdtsFromType(this IInternalBehavior behavior, HashSet<IAbstractImplementationDataType> set, IAbstractImplementationDataType idt)
        {
            GatherUsedIdtsFromType(set, idt, new HashSet<IAbstractImplementationDataType>());
        }

        private static void GatherUsedIdtsFromType(HashSet<IAbstractImplementationDataType> set, IAbstractImplementationDataType idt, HashSet<IAbstractImplementationDataType> visited)
        {
            if (idt == null || !visited.Add(idt))
            {
                return;
            }

            set.Add(idt);
            var definitions = new List<ISwDataDefProps> { idt.SwDataDefProps.Value };
            if (idt is IImplementationDataType implementationDataType)
            {
                definitions.AddRange(GetElements(implementationDataType.SubElements).Select(element => element.SwDataDefProps.Value));
            }

            foreach (ISwDataDefProps definition in definitions.Where(definition => definition != null))
            {
                ISwDataDefPropsContent firstVariant = definition as ISwDataDefPropsContent ?? definition.SwDataDefPropsVariants.FirstOrDefault();
                GatherUsedIdtsFromType(set, firstVariant?.ImplementationDataTypeRef.Value, visited);
            }
        }

        private static IEnumerable<IImplementationDataTypeElement> GetElements(IEnumerable<IImplementationDataTypeElement> elements)
        {
            foreach (IImplementationDataTypeElement element in elements)
            {
                yield return element;
                foreach (IImplementationDataTypeElement below in GetElements(element.SubElements))
                {
                    yield return below;
                }
            }
        }
    }
}
