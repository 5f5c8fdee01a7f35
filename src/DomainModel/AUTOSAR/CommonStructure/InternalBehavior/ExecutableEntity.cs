namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A piece of code that an internal behavior runs, started by events.
    /// </summary>
    public abstract class ExecutableEntity : Identifiable, IExecutableEntity
    {
        protected ExecutableEntity(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ExecutableEntity(ExecutableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
