using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// <para>
    /// This meta-class represents the ability to define float type of parameter values.
    /// </para>
    /// <para>
    /// Tags: atp.Status=candidate atp.recommendedPackage=EcucParameterDefs
    /// </para>
    /// </summary>
    public partial class EcucFloatParamDef : EcucParameterDef, IEcucFloatParamDef
    {

        #region non API part

        /// <summary>
        /// Transient, so it is never serialized; after deserialization it is null and gets rebuilt
        /// from DefaultValue on first access.
        /// </summary>
        [TransientField]
        private SoftwareSystemHelper.IDoubleFormula defaultValueProxy;

        /// <summary>
        /// Gets DefaultValueProxy.
        /// </summary>
        public SoftwareSystemHelper.IDoubleFormula DefaultValueProxy
        {
            get
            {
                // Built once and cached; later replacement of the DefaultValue value object is not
                // seen by an existing proxy.
                if (defaultValueProxy == null)
                {
                    defaultValueProxy = new Utility.Divers.DoubleFormula(this.DefaultValue);
                }

                return defaultValueProxy;
            }
        }

        #endregion
    }
}
