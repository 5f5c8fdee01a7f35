/*
 * Stores one mode and its optional unsigned value and maps them to and from a MODE-DECLARATION
 * element. The Value descriptor is built lazily on first access. XML reading and writing add the
 * VALUE element to what Identifiable already handles.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A mode of a mode declaration group (MODE-DECLARATION), with its numerical value (VALUE).
    /// </summary>
    public class ModeDeclaration : Identifiable, IModeDeclaration
    {
        private static readonly IPrimitiveDescriptorStatic ValueStatic = new PrimitiveDescriptorStatic("Value");

        private PrimitiveDescriptor<uint?> valueDescriptor;

        /// <summary>
        /// The name comes from ElementNameHelper, based on DefaultName and the owner, for modes
        /// created without a name, such as by a list factory.
        /// </summary>
        public ModeDeclaration(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public ModeDeclaration(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ModeDeclaration(ModeDeclaration source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Lazy set-up: the descriptor is created and initialized with this mode as owner on first
        /// access.
        /// </summary>
        public IPrimitiveDescriptor<uint?> Value
        {
            get
            {
                valueDescriptor = valueDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!valueDescriptor.IsInitialized)
                {
                    valueDescriptor.Initialize(this, ValueStatic);
                }

                return valueDescriptor;
            }
        }

        private static string DefaultName => "ModeDeclaration";

        /// <summary>
        /// Copy support: the copy is built by the protected copy constructor with the new owner and
        /// copy protocol.
        /// </summary>
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclaration(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement value = node.Element(ns + "VALUE");
            // VALUE is read when present; when it is absent it is still read if non-split
            // properties are to be reset, with a null element passed to ReadCustomUInt.
            if (value != null || clearNonSplits)
            {
                Value.Set(value.ReadCustomUInt(this));
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // VALUE is written only when set, in invariant culture, so 3 becomes <VALUE>3</VALUE>
            // on any machine locale.
            if (Value.Value != null)
            {
                writer.WriteElementString("VALUE", Value.Value.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
