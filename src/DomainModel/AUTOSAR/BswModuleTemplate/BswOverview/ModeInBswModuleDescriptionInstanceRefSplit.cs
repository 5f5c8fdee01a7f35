using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.FlexrayTopology.EcuInstance;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.Software;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate.SoftwareMapping;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.InterfaceLayer.Application;
using torneTec.SystemDesk.DomainModel.InterfaceLayer.Application.SoftwareSystems;
using torneTec.SystemDesk.DomainModel.SoftwareSystems.CodeGeneration;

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
