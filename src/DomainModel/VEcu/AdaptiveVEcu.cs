/*
 * A virtual ECU root of the adaptive platform. It adds no members of its own, only a distinct
 * type, so Project's root list can offer and create it as its own kind. Copies go through
 * CreateElementForCopy to the protected copy constructor.
 */
namespace torneTec.SystemDesk.DomainModel.VEcu
{
    using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The AUTOSAR root of a virtual ECU of the adaptive platform.
    /// </summary>
    public class AdaptiveVEcu : ModuleConfigurationCollection, IAdaptiveVEcu
    {
        public AdaptiveVEcu(BaseElement owner)
            : base(owner)
        {
        }

        protected AdaptiveVEcu(AdaptiveVEcu source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// A copy is created as an AdaptiveVEcu, so it keeps this type rather than the base type.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AdaptiveVEcu(this, newOwner, copyProtocol);
        }
    }
}
