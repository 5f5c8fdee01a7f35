namespace torneTec.SystemDesk.DomainModel.VEcu
{
    using torneTec.SystemDesk.DomainModel.EcuConfigurationHelper;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The AUTOSAR root of a virtual ECU of the classic platform.
    /// </summary>
    public class ClassicVEcu : ModuleConfigurationCollection, IClassicVEcu
    {
        public ClassicVEcu(BaseElement owner)
            : base(owner)
        {
        }

        protected ClassicVEcu(ClassicVEcu source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            IsModelBased = source.IsModelBased;
        }

        /// <summary>
        /// Gets or sets whether the virtual ECU is built from a model rather than from code.
        /// </summary>
        public bool IsModelBased { get; set; }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ClassicVEcu(this, newOwner, copyProtocol);
        }
    }
}
