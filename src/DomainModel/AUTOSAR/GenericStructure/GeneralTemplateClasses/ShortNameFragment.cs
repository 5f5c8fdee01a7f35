/*
 * Holds one short name fragment as two strings, the fragment text and its role, read from and
 * written to the FRAGMENT and ROLE child elements. Both descriptors are created lazily when their
 * property is first read. Referrable creates instances through its fragment list factory and reads
 * each one from a SHORT-NAME-FRAGMENT element. The copy constructor and CreateElementForCopy let
 * the copy machinery duplicate a fragment as the same type.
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
    /// A part of a short name (SHORT-NAME-FRAGMENT) with the role it plays.
    /// </summary>
    public class ShortNameFragment : ARObject, IShortNameFragment
    {
        private static readonly IPrimitiveDescriptorStatic FragmentStatic = new PrimitiveDescriptorStatic("Fragment");
        private static readonly IPrimitiveDescriptorStatic RoleStatic = new PrimitiveDescriptorStatic("Role");
        /// <summary>
        /// Null until the matching property is first read.
        /// </summary>
        private PrimitiveDescriptor<string> fragmentDescriptor;
        private PrimitiveDescriptor<string> roleDescriptor;

        public ShortNameFragment(BaseElement owner)
            : base(owner)
        {
        }

        protected ShortNameFragment(ShortNameFragment source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Fragment
        {
            get
            {
                fragmentDescriptor = fragmentDescriptor ?? new PrimitiveDescriptor<string>();
                if (!fragmentDescriptor.IsInitialized)
                {
                    fragmentDescriptor.Initialize(this, FragmentStatic);
                }

                return fragmentDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic);
                }

                return roleDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new ShortNameFragment built by the protected copy constructor, so a copied
            // fragment keeps its concrete type.
            return new ShortNameFragment(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // A missing child element gives null through the null-conditional, which clears the
            // value. The element text is taken as it stands, without the trimming Referrable
            // applies to SHORT-NAME.
            Fragment.Set(node.Element(node.Name.Namespace + "FRAGMENT")?.Value);
            Role.Set(node.Element(node.Name.Namespace + "ROLE")?.Value);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // FRAGMENT is written before ROLE, both inside the SHORT-NAME-FRAGMENT element that
            // Referrable has already opened.
            XmlWriterHelper.WriteOptionalElement(writer, "FRAGMENT", Fragment.Value);
            XmlWriterHelper.WriteOptionalElement(writer, "ROLE", Role.Value);
        }
    }
}
