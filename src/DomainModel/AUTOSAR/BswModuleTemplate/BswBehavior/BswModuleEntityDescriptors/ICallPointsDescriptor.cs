/*
 * Exposes a BSW module entity's call points as a list descriptor and adds four typed AddNew
 * methods. Each returns its concrete call point interface and takes a configure flag that defaults
 * to false.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior.BswModuleEntityDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the call points of a BSW module entity.
    /// </summary>
    public interface ICallPointsDescriptor : IListDescriptor<IBswModuleCallPoint>
    {
        IBswAsynchronousServerCallPoint AddNewBswAsynchronousServerCallPoint(bool configure = false);

        IBswAsynchronousServerCallResultPoint AddNewBswAsynchronousServerCallResultPoint(bool configure = false);

        IBswDirectCallPoint AddNewBswDirectCallPoint(bool configure = false);

        IBswSynchronousServerCallPoint AddNewBswSynchronousServerCallPoint(bool configure = false);
    }
}
