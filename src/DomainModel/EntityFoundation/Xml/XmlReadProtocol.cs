namespace torneTec.SystemDesk.DomainModel.EntityFoundation.Xml
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;

    /// <summary>
    /// The state of one ARXML read: the AUTOSAR project file being read (null when the model is
    /// not split), whether the read replaces what the model holds (import mode), and the elements it
    /// read.
    /// </summary>
    public class XmlReadProtocol
    {
        private readonly bool importMode;
        private readonly List<ARObject> readElements = new List<ARObject>();

        public XmlReadProtocol(IAutosarProjectFile autosarProjectFile = null, bool importMode = false)
        {
            AutosarProjectFile = autosarProjectFile;
            this.importMode = importMode;
        }

        public IAutosarProjectFile AutosarProjectFile { get; }

        public IReadOnlyList<ARObject> ReadElements => readElements;

        /// <summary>
        /// Gets whether the read replaces the content of the model: what it does not touch is deleted.
        /// </summary>
        public bool ImportMode()
        {
            return importMode;
        }

        /// <summary>
        /// Assigns a split carrier to the file being read and tells whether this file holds the
        /// carrier's content beyond its split key: then the file becomes its main split carrier,
        /// and the carrier's content is replaced by what the file holds.
        /// </summary>
        public bool HandleMainSplitCarrier(XElement node, ISplit carrier)
        {
            if (AutosarProjectFile == null)
            {
                return true;
            }

            if (!carrier.BareInternalGetAutosarProjectFileRefs().Contains(AutosarProjectFile))
            {
                carrier.BareInternalSetAutosarProjectFileRef(AutosarProjectFile);
            }

            if (carrier is ARObject element && element.HasNonSplitsInXml(node))
            {
                SplitDescriptors.MainSplitCarrierRef((BaseElement)carrier).Set(AutosarProjectFile);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Assigns an element that lives in one file only to the file being read.
        /// </summary>
        public void HandleSplit(ARObject element)
        {
            if (AutosarProjectFile != null && element is ISplit split)
            {
                split.BareInternalSetAutosarProjectFileRef(AutosarProjectFile);
            }
        }

        internal void RegisterRead(ARObject element)
        {
            if (!readElements.Contains(element))
            {
                readElements.Add(element);
            }
        }
    }
}
