namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The definition of a parameter that holds additional information as formatted text.
    /// </summary>
    public interface IEcucAddInfoParamDef : IEcucParameterDef, ISplitCarrier
    {
    }
}
