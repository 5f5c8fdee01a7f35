namespace torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// A formula in documentation (such as an INFORMAL-FORMULA), written in a formula language or
    /// as text; its ARXML content is kept as it was read.
    /// </summary>
    public class MlFormula : DocumentationContent, IMlFormula
    {
        public MlFormula(BaseElement owner)
            : base(owner)
        {
        }

        protected MlFormula(MlFormula source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MlFormula(this, newOwner, copyProtocol);
        }
    }
}
