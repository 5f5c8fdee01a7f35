namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

    /// <summary>
    /// A port of a software component that provides data, modes, triggers or operations.
    /// </summary>
    public interface IAbstractProvidedPortPrototype : IIdentifiable
    {
    }
}
