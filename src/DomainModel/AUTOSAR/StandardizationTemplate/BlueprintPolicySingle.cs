/*
 * A blueprint policy element with no state of its own; its single override lets a deep copy
 * rebuild it as the same class.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.StandardizationTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A blueprint policy (BLUEPRINT-POLICY-SINGLE) for a single-valued attribute that a derived
    /// element may set.
    /// </summary>
    public class BlueprintPolicySingle : BlueprintPolicy, IBlueprintPolicySingle
    {
        public BlueprintPolicySingle(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor used only by CreateElementForCopy; it passes the source, the new owner
        /// and the copy protocol on to the base.
        /// </summary>
        protected BlueprintPolicySingle(BlueprintPolicySingle source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // BaseElement.CopyTree calls this and then copies the source's descriptor values into
            // the new element.
            return new BlueprintPolicySingle(this, newOwner, copyProtocol);
        }
    }
}
