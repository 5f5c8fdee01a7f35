/*
 * An ECU configuration root that adds one property to the module configuration collection: a
 * reference to the source system, built on first access. It also supports deep copy.
 */
namespace torneTec.SystemDesk.DomainModel.EcuConfigurationHelper
{
    using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

    /// <summary>
    /// The AUTOSAR root of an ECU configuration, with the system it was derived from.
    /// </summary>
    public class EcuConfigurationRoot : ModuleConfigurationCollection, IEcuConfiguration
    {
        /// <summary>
        /// A shared static description of the SourceSystemRef property, handed to each instance's
        /// descriptor when that descriptor is initialized.
        /// </summary>
        private static readonly IPropertyDescriptorStatic SourceSystemRefStatic = new PropertyDescriptorStatic("SourceSystemRef");
        private ARPropertyDescriptor<ISystem> sourceSystemRefDescriptor;

        public EcuConfigurationRoot(BaseElement owner)
            : base(owner)
        {
        }

        protected EcuConfigurationRoot(EcuConfigurationRoot source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<ISystem> SourceSystemRef
        {
            get
            {
                // The descriptor is created lazily on the first read and initialized once against
                // this element; every later read returns the same instance.
                sourceSystemRefDescriptor = sourceSystemRefDescriptor ?? new ARPropertyDescriptor<ISystem>();
                if (!sourceSystemRefDescriptor.IsInitialized)
                {
                    sourceSystemRefDescriptor.Initialize(this, SourceSystemRefStatic);
                }

                return sourceSystemRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // BaseElement.CopyTree calls this and then copies the source's descriptor values into
            // the new root.
            return new EcuConfigurationRoot(this, newOwner, copyProtocol);
        }
    }
}
