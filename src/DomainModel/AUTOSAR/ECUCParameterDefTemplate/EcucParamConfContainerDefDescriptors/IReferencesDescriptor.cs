/*
 * Extends the list of a container's reference definitions with five factory methods, one for each
 * reference definition kind. Each returns the new element typed as its own interface.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate.EcucParamConfContainerDefDescriptors
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The access to the reference definitions of a container definition.
    /// </summary>
    public interface IReferencesDescriptor : IListDescriptor<IEcucAbstractReferenceDef>
    {
        IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(bool configure = false);

        IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(bool configure = false);

        IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(bool configure = false);

        IEcucReferenceDef AddNewEcucReferenceDef(bool configure = false);

        IEcucUriReferenceDef AddNewEcucUriReferenceDef(bool configure = false);
    }
}
