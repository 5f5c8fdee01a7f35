using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.EntityFoundation;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>
    /// This class implements the ModeInBswModuleDescriptionInstanceRefSplit class element for the SystemDesk object model.
    /// </summary>
    public  class ModeInBswModuleDescriptionInstanceRefSplit
    {
        /// <summary>
        /// The class declares no fields, so this public parameterless constructor sets nothing, and
        /// every instance carries no data of its own.
        /// </summary>
        public ModeInBswModuleDescriptionInstanceRefSplit() {}
    }

}
