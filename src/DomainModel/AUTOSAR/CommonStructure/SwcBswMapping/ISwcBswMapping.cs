namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The mapping between a software component behavior and a BSW module behavior.
    /// </summary>
    public interface ISwcBswMapping : IARElement, ISplitCarrier
    {
    }
}
