/*
 * Gives AUTOSAR elements a short name, which names them and is their split key, along with
 * optional blueprint and name pattern attributes and a list of short name fragments. Each property
 * is a descriptor created lazily on its first get. The short name is read and written whenever it
 * is present. The fragments are non-split content: they are read only when clearNonSplits is set
 * and written only when writeNonSplits is set. The HasNonSplits and
 * InternalDeleteNonSplitProperties overrides report or clear the fragments unless the split key
 * list names them. Subclasses call these methods first and then add their own elements, as
 * MultilanguageReferrable does.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// An element that is referred to by its short name. The short name is an AUTOSAR
    /// identifier and the element's split key.
    /// </summary>
    public abstract class Referrable : ARObject, IReferrable, IComparable<IReferrable>, IAmNamedUniquely
    {
        private static readonly IPrimitiveDescriptorStatic ShortNameStatic = new PrimitiveDescriptorStatic("ShortName");
        private static readonly IPrimitiveDescriptorStatic ShortNameBlueprintValueStatic = new PrimitiveDescriptorStatic("ShortNameBlueprintValue");
        private static readonly IPrimitiveDescriptorStatic ShortNameNamePatternStatic = new PrimitiveDescriptorStatic("ShortNameNamePattern");
        private static readonly IListDescriptorStatic ShortNameFragmentsStatic = new ListDescriptorStatic("ShortNameFragments");

        /// <summary>
        /// Each descriptor field stays null until its property is first read, and the property then
        /// creates and initializes it.
        /// </summary>
        private PrimitiveDescriptor<string> shortNameDescriptor;
        private PrimitiveDescriptor<string> shortNameBlueprintValueDescriptor;
        private PrimitiveDescriptor<string> shortNameNamePatternDescriptor;
        private CreateableListDescriptor<IShortNameFragment, ShortNameFragment> shortNameFragmentsDescriptor;

        protected Referrable(string name, BaseElement owner)
            : base(owner)
        {
            // Going through the property creates the descriptor, so the name is stored with the
            // validator set up in its Initialize call.
            ShortName.Set(name);
        }

        protected Referrable(Referrable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the short name: an identifier, shorter than 128 characters.
        /// </summary>
        public IPrimitiveDescriptor<string> ShortName
        {
            get
            {
                shortNameDescriptor = shortNameDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameDescriptor.IsInitialized)
                {
                    // A value is valid only if it passes both the identifier pattern check and the
                    // length check of 128 characters; for example, Engine_1 has eight characters
                    // made of letters, a digit and an underscore, and satisfies both.
                    shortNameDescriptor.Initialize(this, ShortNameStatic, false, true, value => value.StringConfirmsPattern("[a-zA-Z][a-zA-Z0-9_]*") && value.IsStringShorterThanSpecificLimit(128));
                }

                return shortNameDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> ShortNameBlueprintValue
        {
            get
            {
                shortNameBlueprintValueDescriptor = shortNameBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameBlueprintValueDescriptor.IsInitialized)
                {
                    shortNameBlueprintValueDescriptor.Initialize(this, ShortNameBlueprintValueStatic);
                }

                return shortNameBlueprintValueDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> ShortNameNamePattern
        {
            get
            {
                shortNameNamePatternDescriptor = shortNameNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!shortNameNamePatternDescriptor.IsInitialized)
                {
                    shortNameNamePatternDescriptor.Initialize(this, ShortNameNamePatternStatic);
                }

                return shortNameNamePatternDescriptor;
            }
        }

        public ICreateableListDescriptor<IShortNameFragment> ShortNameFragments
        {
            get
            {
                shortNameFragmentsDescriptor = shortNameFragmentsDescriptor ?? new CreateableListDescriptor<IShortNameFragment, ShortNameFragment>();
                if (!shortNameFragmentsDescriptor.IsInitialized)
                {
                    // The factory creates fragments owned by this element, so AddNew in
                    // ReadFromXml yields ShortNameFragment objects.
                    shortNameFragmentsDescriptor.Initialize(this, ShortNameFragmentsStatic, () => new ShortNameFragment(this), true, 0, byte.MaxValue, true);
                }

                return shortNameFragmentsDescriptor;
            }
        }

        /// <summary>
        /// Orders referrable elements by short name.
        /// </summary>
        public int CompareTo(IReferrable other)
        {
            // Ordinal comparison goes by UTF-16 code units, so "Zeta" sorts before "alpha". A null
            // other or a null short name counts as less than any string, and two nulls compare
            // equal.
            return string.CompareOrdinal(ShortName.Value, other?.ShortName.Value);
        }

        public override string SplitKey()
        {
            // Falls back to the empty string so callers always get a non-null key, even before a
            // name is set.
            return ShortName.Value ?? string.Empty;
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement shortName = node.Element(node.Name.Namespace + "SHORT-NAME");
            // With no SHORT-NAME child, the current short name and its two attributes are left as
            // they were.
            if (shortName != null)
            {
                ShortName.Set(shortName.Value.Trim());
                // Casting a missing XAttribute to string gives null, so an absent attribute clears
                // the stored value.
                ShortNameBlueprintValue.Set((string)shortName.Attribute("BLUEPRINT-VALUE"));
                ShortNameNamePattern.Set((string)shortName.Attribute("NAME-PATTERN"));
            }

            // Fragments are non-split content, so a read that keeps non-splits stops here and
            // leaves the current list alone.
            if (!clearNonSplits)
            {
                return;
            }

            // Clearing first stops a repeated read from appending to the fragments already
            // present.
            ShortNameFragments.Clear();
            XElement fragments = node.Element(node.Name.Namespace + "SHORT-NAME-FRAGMENTS");
            if (fragments != null)
            {
                // Each SHORT-NAME-FRAGMENT child is read, in document order, into a newly added
                // fragment.
                foreach (XElement fragment in fragments.Elements(node.Name.Namespace + "SHORT-NAME-FRAGMENT"))
                {
                    ((ARObject)ShortNameFragments.AddNew()).ReadFromXml(fragment, ref atElement, protocol);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The short name is written whether or not writeNonSplits is set, because it is the
            // split key; a null or empty name writes no element at all.
            if (!string.IsNullOrEmpty(ShortName.Value))
            {
                writer.WriteStartElement("SHORT-NAME");
                // Attributes must come before WriteString, because an XmlWriter cannot add
                // attributes once element content has started.
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                {
                    writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                }

                if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                }

                writer.WriteString(ShortName.Value);
                writer.WriteEndElement();
            }

            // An empty fragment list writes no SHORT-NAME-FRAGMENTS wrapper.
            if (writeNonSplits && ShortNameFragments.Count > 0)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment fragment in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    // Each fragment gets a null split key list and is written inside the element
                    // opened just above.
                    fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Registers the short name descriptor as this element's split key.
            splitKeyList.Add(ShortName);
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // This overload looks up split keys by XML element name, while the overload below
            // looks up descriptor objects.
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("SHORT-NAME-FRAGMENTS") && node.Element(node.Name.Namespace + "SHORT-NAME-FRAGMENTS") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(ShortNameFragments) && ShortNameFragments.Any());
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ShortNameFragments))
            {
                // Reached only when the fragment list is not marked as a split key.
                ShortNameFragments.Clear();
            }
        }
    }
}
