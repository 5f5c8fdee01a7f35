namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucContainerValueDescriptors
{
    using System.Collections.Generic;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the reference values of a container value.
    /// </summary>
    public interface IReferenceValuesDescriptor : IListDescriptor<IEcucAbstractReferenceValue>
    {
        IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue(bool configure = false);

        IEcucReferenceValue AddNewEcucReferenceValue(bool configure = false);

        ElementCheckResult SortReferences(IEnumerable<IEcucAbstractReferenceValue> newOrder) => Sort(newOrder);
    }
}
