namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A pair of triggers of a software component and a BSW module that are synchronized.
    /// </summary>
    public interface ISwcBswSynchronizedTrigger : IARObject, ISplitCarrier
    {
    }
}
