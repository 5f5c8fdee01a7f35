/*
 * Describes an event that starts an executable entity, exposing its element type and a
 * compatibility test against another event on top of identity and split support.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// An event that starts an executable entity.
    /// </summary>
    public interface IAbstractEvent : IIdentifiable, ISplitCarrier
    {
        ElementType ElementType { get; }

        bool IsCompatible(IAbstractEvent other);
    }
}
