/*
 * Model element for the identifying name of a BSW service dependency. It adds no properties to
 * Identifiable and supplies only the constructors and the copy hook that the copy mechanism calls.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The name that identifies a service dependency of a BSW module (IDENT of a
    /// BSW-SERVICE-DEPENDENCY).
    /// </summary>
    public class BswServiceDependencyIdent : Identifiable, IBswServiceDependencyIdent
    {
        /// <summary>
        /// Builds a default name from the owner and DefaultName, then chains to the named
        /// constructor.
        /// </summary>
        public BswServiceDependencyIdent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BswServiceDependencyIdent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BswServiceDependencyIdent(BswServiceDependencyIdent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "BswServiceDependencyIdent";

        /// <summary>
        /// Returns a new instance made by the protected copy constructor, so a copy keeps this
        /// exact type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswServiceDependencyIdent(this, newOwner, copyProtocol);
        }
    }
}
