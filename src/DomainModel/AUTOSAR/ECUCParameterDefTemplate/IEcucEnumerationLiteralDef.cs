namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A literal of an enumeration parameter definition.
    /// </summary>
    public interface IEcucEnumerationLiteralDef : IIdentifiable, ISplitCarrier
    {
    }
}
