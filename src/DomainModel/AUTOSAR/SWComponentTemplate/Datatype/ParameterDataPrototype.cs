/*
 * Represents a parameter data prototype and makes it take part in file splitting. On read, the
 * split protocol inspects the node and its answer replaces the caller's clearNonSplits flag. On
 * write, the object decides for itself whether to emit non-split content and builds its own split
 * key list before the base class writes.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A parameter (PARAMETER-DATA-PROTOTYPE): a data object whose value is fixed while the
    /// software runs.
    /// </summary>
    public class ParameterDataPrototype : AutosarDataPrototype, IParameterDataPrototype
    {
        /// <summary>
        /// The name comes from ElementNameHelper, given the owner and DefaultName; the call then
        /// chains to the named constructor.
        /// </summary>
        public ParameterDataPrototype(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ParameterDataPrototype(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ParameterDataPrototype(ParameterDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "ParameterDataPrototype";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ParameterDataPrototype(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol's result, not the caller's argument, decides whether properties missing
            // from this node are cleared.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The caller's flag is ignored. Non-split content is written when no project file is
            // given, when the main split carrier is the file being written, or when the object
            // can't be split.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }
    }
}
