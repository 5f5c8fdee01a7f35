/*
 * A named element for a build action manifest that adds no properties of its own; its constructors
 * and copy factory only pass name, owner and copy data to ARElement.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.BuildActionManifest
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A build action manifest (BUILD-ACTION-MANIFEST): the build steps a tool chain runs for the
    /// elements that use it.
    /// </summary>
    public class BuildActionManifest : ARElement, IBuildActionManifest
    {
        /// <summary>
        /// Without a given name, ElementNameHelper builds one from the owner and the DefaultName
        /// below.
        /// </summary>
        public BuildActionManifest(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public BuildActionManifest(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected BuildActionManifest(BuildActionManifest source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Base text handed to ElementNameHelper when a default name is needed.
        /// </summary>
        private static string DefaultName => "BuildActionManifest";

        /// <summary>
        /// Copies go through the protected copy constructor so the base can copy inherited state.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BuildActionManifest(this, newOwner, copyProtocol);
        }
    }
}
