/*
 * Models a referrable element that carries one string Symbol. It is created with a given name or
 * with a default name derived from its owner, and it is copied through the protected copy
 * constructor. It is read from and written to ARXML as an optional SYMBOL child after the base
 * content. The Symbol descriptor is created and bound to this element on first access, so every
 * later access returns the same instance.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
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
    /// The symbol (SYMBOL) under which a service dependency is known in the code
    /// (SYMBOLIC-NAME-PROPS).
    /// </summary>
    public class SymbolicNameProps : Referrable, ISymbolicNameProps
    {
        /// <summary>
        /// This static is shared by all instances and names the property that each instance's
        /// descriptor is bound to.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic SymbolStatic = new PrimitiveDescriptorStatic("Symbol");

        private PrimitiveDescriptor<string> symbolDescriptor;

        /// <summary>
        /// Builds the name with ElementNameHelper from the owner, seeded with DefaultName.
        /// </summary>
        public SymbolicNameProps(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public SymbolicNameProps(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected SymbolicNameProps(SymbolicNameProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Symbol
        {
            get
            {
                // The descriptor is created on first access, and the IsInitialized check binds it
                // to this element and SymbolStatic only once.
                symbolDescriptor = symbolDescriptor ?? new PrimitiveDescriptor<string>();
                if (!symbolDescriptor.IsInitialized)
                {
                    symbolDescriptor.Initialize(this, SymbolStatic);
                }

                return symbolDescriptor;
            }
        }

        private static string DefaultName => "SymbolicNameProps";

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SymbolicNameProps(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement symbol = node.Element(ns + "SYMBOL");
            // When SYMBOL is absent and clearNonSplits is false, the current symbol is kept.
            // Otherwise an absent or empty SYMBOL sets null: an empty SYMBOL element gives null,
            // not an empty string.
            if (symbol != null || clearNonSplits)
            {
                Symbol.Set(string.IsNullOrEmpty(symbol?.Value) ? null : symbol.Value);
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Written after whatever the base class writes; Symbol.Value is passed as it is,
            // including null.
            XmlWriterHelper.WriteOptionalElement(writer, "SYMBOL", Symbol.Value);
        }
    }
}
