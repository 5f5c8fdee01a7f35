namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The configuration class in which the multiplicity of a container or parameter may be
    /// changed, for one configuration variant (ECUC-MULTIPLICITY-CONFIGURATION-CLASS). Its content,
    /// CONFIG-CLASS and CONFIG-VARIANT, is read and written by the base class.
    /// </summary>
    public class EcucMultiplicityConfigurationClass : EcucAbstractConfigurationClass, IEcucMultiplicityConfigurationClass
    {
        public EcucMultiplicityConfigurationClass(BaseElement owner)
            : base(owner)
        {
        }

        protected EcucMultiplicityConfigurationClass(EcucMultiplicityConfigurationClass source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucMultiplicityConfigurationClass(this, newOwner, copyProtocol);
        }
    }
}
