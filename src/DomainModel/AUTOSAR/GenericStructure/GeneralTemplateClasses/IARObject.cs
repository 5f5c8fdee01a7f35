/*
 * Declares how an AUTOSAR model element is read from an ARXML node, written back, asked for its
 * referring entities and stripped of its non-split properties.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An AUTOSAR element that is read from and written to ARXML.
    /// </summary>
    public interface IARObject : IEntityInRootAutosar, ISplittable
    {
        IEnumerable<IBaseElement> ReferringEntities { get; }

        /// <summary>
        /// atElement is passed by reference into nested reads. With clearNonSplits false,
        /// implementations such as Identifiable leave values the node lacks unchanged.
        /// </summary>
        void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true);

        void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null);

        void DeleteNonSplitProperties();
    }
}
