/*
 * Creates, copies and moves an additional-information parameter definition between ARXML and
 * memory, taking part in splitting when its container is split. The parameter-definition base
 * reads and writes all of the content. This class adds only the split decision: the read protocol
 * chooses whether non-split parts are cleared, and the writer works out whether this file gets
 * them and which keys are shared.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The definition of a parameter that holds additional information as formatted text
    /// (ECUC-ADD-INFO-PARAM-DEF). It has no content beyond that of a parameter definition; its
    /// values are ECUC-ADD-INFO-PARAM-VALUEs. In a splittable container it is split by short name.
    /// </summary>
    public class EcucAddInfoParamDef : EcucParameterDef, IEcucAddInfoParamDef, ISplitCarrier
    {
        /// <summary>
        /// Without a name, ElementNameHelper builds one from the owner and DefaultName before the
        /// named constructor runs.
        /// </summary>
        public EcucAddInfoParamDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucAddInfoParamDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcucAddInfoParamDef(EcucAddInfoParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucAddInfoParamDef";

        /// <summary>
        /// True only when the owner is a parameter container definition that is itself splitable;
        /// under any other owner the definition is never split.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Static counterpart of SplitKey that reads SHORT-NAME from a raw node; null when the
            // element is absent.
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucAddInfoParamDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The incoming clearNonSplits is discarded; the protocol decides it for this carrier.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Both parameters are replaced. For example, a splitable definition whose main carrier
            // is file A, written to file B, gets writeNonSplits false, and the key list is rebuilt
            // by FillSplitKeyList, so only the short name is shared.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }
    }
}
