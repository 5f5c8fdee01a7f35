namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The content of a string-like parameter definition: its default value, lengths and pattern.
    /// </summary>
    public interface IEcucAbstractStringParamDefContent : IARObject, ISplitCarrier
    {
    }
}
