/*
 * Maps ADMIN-DATA to a list of special data groups and reads it from and writes it to ARXML. The
 * list descriptor is created lazily on first access, and its factory makes each new group owned by
 * this element. Reading clears the list and refills it from SDGS/SDG children in document order.
 * Writing adds SDGS after the base part, and only when at least one group exists.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Administrative data (ADMIN-DATA) of an element: its special data groups.
    /// </summary>
    public class AdminData : ARObject, IAdminData
    {
        /// <summary>
        /// One static descriptor shared by all instances; Initialize ties each instance's list to
        /// it.
        /// </summary>
        private static readonly IListDescriptorStatic SdgsStatic = new ListDescriptorStatic("Sdgs");
        private CreateableListDescriptor<ISdg, Sdg> sdgsDescriptor;

        public AdminData(BaseElement owner)
            : base(owner)
        {
        }

        protected AdminData(AdminData source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public ICreateableListDescriptor<ISdg> Sdgs
        {
            get
            {
                // Created on first access; Initialize runs whenever the descriptor reports it is
                // not yet initialized, binding it to this owner with a factory for new Sdg
                // children.
                sdgsDescriptor = sdgsDescriptor ?? new CreateableListDescriptor<ISdg, Sdg>();
                if (!sdgsDescriptor.IsInitialized)
                {
                    sdgsDescriptor.Initialize(this, SdgsStatic, () => new Sdg(this), true, 0, byte.MaxValue, true);
                }

                return sdgsDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AdminData(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Clearing first means that reading into the same object twice does not add the groups
            // a second time.
            Sdgs.Clear();
            XNamespace ns = node.Name.Namespace;
            // A missing SDGS element gives an empty sequence, so the list stays empty after the
            // clear; children are matched in the node's own namespace.
            foreach (XElement sdg in node.Element(ns + "SDGS")?.Elements(ns + "SDG") ?? Enumerable.Empty<XElement>())
            {
                ((ARObject)Sdgs.AddNew()).ReadFromXml(sdg, ref atElement, protocol);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // With no groups nothing is written, so no empty SDGS element appears in the output.
            if (Sdgs.Count > 0)
            {
                writer.WriteStartElement("SDGS");
                foreach (ISdg sdg in Sdgs)
                {
                    // Each group is written as an SDG element through the helper, and the caller's
                    // writeNonSplits is passed on.
                    XmlWriterHelper.WriteCreateable(writer, "SDG", sdg, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }
    }
}
