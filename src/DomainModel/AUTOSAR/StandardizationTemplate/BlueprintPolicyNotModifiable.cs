/*
 * A blueprint policy element that adds no state of its own; its one override lets a deep copy
 * create an element of this same class.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A blueprint policy (BLUEPRINT-POLICY-NOT-MODIFIABLE) that keeps an attribute as the
    /// blueprint has it.
    /// </summary>
    public class BlueprintPolicyNotModifiable : BlueprintPolicy, IBlueprintPolicyNotModifiable
    {
        public BlueprintPolicyNotModifiable(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached only through CreateElementForCopy; it hands the source, the new
        /// owner and the copy protocol to the base copy constructor.
        /// </summary>
        protected BlueprintPolicyNotModifiable(BlueprintPolicyNotModifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // BaseElement.CopyTree calls this for each element it copies and then fills the new
            // element's descriptors from the source's.
            return new BlueprintPolicyNotModifiable(this, newOwner, copyProtocol);
        }
    }
}
