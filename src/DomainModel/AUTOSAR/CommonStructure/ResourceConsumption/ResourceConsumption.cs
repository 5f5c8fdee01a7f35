/*
 * Adds an Identifiable element whose own code only gives new instances a default name and copies
 * itself as the same type.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The resources an implementation consumes (RESOURCE-CONSUMPTION).
    /// </summary>
    public class ResourceConsumption : Identifiable, IResourceConsumption
    {
        /// <summary>
        /// Passes DefaultName and the owner to ElementNameHelper for the name, then chains to the
        /// named constructor.
        /// </summary>
        public ResourceConsumption(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ResourceConsumption(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Used by CreateElementForCopy; the base constructor copies the state.
        /// </summary>
        protected ResourceConsumption(ResourceConsumption source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ResourceConsumption";

        /// <summary>
        /// Returns a ResourceConsumption, so a copy keeps its exact type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ResourceConsumption(this, newOwner, copyProtocol);
        }
    }
}
