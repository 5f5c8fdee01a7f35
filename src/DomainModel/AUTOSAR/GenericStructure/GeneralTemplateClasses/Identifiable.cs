/*
 * Adds a UUID, a description, a category, administrative data, an introduction and annotations to
 * a multilanguage referrable element. Each part lives in a descriptor that is created and bound on
 * first access. Every override calls its base first, so inherited parts are handled before these.
 * Reading and writing, HasNonSplits and deleting non-split properties all follow one rule: a part
 * is handled when non-splits are in play or when its descriptor or element name is a split key.
 * New elements and deep copies each receive a fresh GUID as their UUID.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.MultilanguageData;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// A referrable element with a UUID, a description, a category, administrative data, an
    /// introduction and annotations. A new element gets a new UUID.
    /// </summary>
    public abstract class Identifiable : MultilanguageReferrable, IIdentifiable, IHasAdminData
    {
        /// <summary>
        /// These static descriptors are shared by all instances and only name the properties.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic UuidStatic = new PrimitiveDescriptorStatic("Uuid");
        private static readonly IPropertyDescriptorStatic DescStatic = new PropertyDescriptorStatic("Desc");
        private static readonly IPrimitiveDescriptorStatic CategoryStatic = new PrimitiveDescriptorStatic("Category");
        private static readonly IPropertyDescriptorStatic AdminDataStatic = new PropertyDescriptorStatic("AdminData");
        private static readonly IPropertyDescriptorStatic IntroductionStatic = new PropertyDescriptorStatic("Introduction");
        private static readonly IListDescriptorStatic AnnotationsStatic = new ListDescriptorStatic("Annotations");

        /// <summary>
        /// Each field stays null until its property getter first runs.
        /// </summary>
        private PrimitiveDescriptor<string> uuidDescriptor;
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;
        private PrimitiveDescriptor<string> categoryDescriptor;
        private CreateablePropertyDescriptor<IAdminData, AdminData> adminDataDescriptor;
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> introductionDescriptor;
        private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

        protected Identifiable(string name, BaseElement owner)
            : base(name, owner)
        {
            // The Uuid getter binds the descriptor before the GUID is set. The value uses the
            // default Guid format of 32 hex digits in hyphenated groups.
            Uuid.Set(Guid.NewGuid().ToString());
        }

        /// <summary>
        /// No UUID is set here. InitializeAfterDeepCopy gives the copy one of its own afterwards.
        /// </summary>
        protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IPrimitiveDescriptor<string> Uuid
        {
            get
            {
                uuidDescriptor = uuidDescriptor ?? new PrimitiveDescriptor<string>();
                if (!uuidDescriptor.IsInitialized)
                {
                    uuidDescriptor.Initialize(this, UuidStatic);
                }

                return uuidDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!descDescriptor.IsInitialized)
                {
                    // The factory builds the value with this element as its owner whenever the
                    // descriptor creates one.
                    descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this));
                }

                return descDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this, CategoryStatic);
                }

                return categoryDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IAdminData> AdminData
        {
            get
            {
                adminDataDescriptor = adminDataDescriptor ?? new CreateablePropertyDescriptor<IAdminData, AdminData>();
                if (!adminDataDescriptor.IsInitialized)
                {
                    adminDataDescriptor.Initialize(this, AdminDataStatic, () => new AdminData(this));
                }

                return adminDataDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                introductionDescriptor = introductionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!introductionDescriptor.IsInitialized)
                {
                    introductionDescriptor.Initialize(this, IntroductionStatic, () => new DocumentationBlock(this));
                }

                return introductionDescriptor;
            }
        }

        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<IAnnotation, Annotation>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    // AddNew in ReadFromXml creates each annotation through this factory.
                    annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new Annotation(this), true, 0, byte.MaxValue, true);
                }

                return annotationsDescriptor;
            }
        }

        public IAdminData GetAdminData()
        {
            return AdminData.Value;
        }

        public IAdminData SetNewAdminData()
        {
            // Creates the value through the AdminData factory and returns it, replacing any value
            // that was there.
            return AdminData.SetNew();
        }

        /// <summary>
        /// A copy is a new element: it gets a UUID of its own.
        /// </summary>
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // This runs after the base copy step, so a UUID copied from the source is overwritten
            // and the source and copy never share it.
            Uuid.Set(Guid.NewGuid().ToString());
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Casting a missing attribute gives null. With clearNonSplits true, that null is
            // stored and clears the UUID. With false, a node without UUID keeps the current one.
            string uuid = (string)node.Attribute("UUID");
            if (uuid != null || clearNonSplits)
            {
                Uuid.Set(uuid);
            }

            XNamespace ns = node.Name.Namespace;
            // The child element may be null, and ReadCreateable gets clearNonSplits to decide what
            // an absent DESC means.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "DESC"), Desc, ref atElement, protocol, clearNonSplits);
            XElement category = node.Element(ns + "CATEGORY");
            if (category != null || clearNonSplits)
            {
                // When CATEGORY is absent but clearNonSplits is true, category?.Value is null, so
                // Category is reset to null.
                Category.Set(category?.Value);
            }

            XmlReaderHelper.ReadCreateable(node.Element(ns + "ADMIN-DATA"), AdminData, ref atElement, protocol, clearNonSplits);
            XmlReaderHelper.ReadCreateable(node.Element(ns + "INTRODUCTION"), Introduction, ref atElement, protocol, clearNonSplits);
            // Annotations are read only when clearNonSplits is true. Otherwise the existing list
            // is kept even if the node has ANNOTATIONS.
            if (clearNonSplits)
            {
                Annotations.Clear();
                // A missing ANNOTATIONS element yields an empty sequence, so the list is simply
                // left cleared. Each new annotation reads its node with clearNonSplits at its
                // default.
                foreach (XElement annotation in node.Element(ns + "ANNOTATIONS")?.Elements(ns + "ANNOTATION") ?? Enumerable.Empty<XElement>())
                {
                    ((ARObject)Annotations.AddNew()).ReadFromXml(annotation, ref atElement, protocol);
                }
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The writes follow a fixed element order: base content, DESC, CATEGORY, ADMIN-DATA,
            // INTRODUCTION and ANNOTATIONS.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // splitKeyList may be null. The ?.Contains(...) == true test treats null as "not a
            // split key".
            if (writeNonSplits || splitKeyList?.Contains(Desc) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "DESC", Desc.Value, autosarProjectFile, writeNonSplits);
            }

            if (writeNonSplits || splitKeyList?.Contains(Category) == true)
            {
                XmlWriterHelper.WriteOptionalElement(writer, "CATEGORY", Category.Value);
            }

            if (writeNonSplits || splitKeyList?.Contains(AdminData) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "ADMIN-DATA", AdminData.Value, autosarProjectFile, writeNonSplits);
            }

            if (writeNonSplits || splitKeyList?.Contains(Introduction) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "INTRODUCTION", Introduction.Value, autosarProjectFile, writeNonSplits);
            }

            // Annotations are written only with non-splits and never as a split key. An empty list
            // writes no ANNOTATIONS element at all.
            if (writeNonSplits && Annotations.Count > 0)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in Annotations)
                {
                    XmlWriterHelper.WriteCreateable(writer, "ANNOTATION", annotation, autosarProjectFile, writeNonSplits);
                }

                writer.WriteEndElement();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // This overload calls Contains without a null check, so splitKeyList must not be null.
            // It returns true if any of the five child elements is present and is not listed as a
            // split key by name.
            XNamespace ns = node.Name.Namespace;
            return base.HasNonSplits(node, splitKeyList)
                || new[] { "DESC", "CATEGORY", "ADMIN-DATA", "INTRODUCTION", "ANNOTATIONS" }.Any(name => !splitKeyList.Contains(name) && node.Element(ns + name) != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // This overload checks the model instead of XML. A part counts when it is not a split
            // key and holds a value, or for annotations at least one item.
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Desc) && Desc.Value != null)
                || (!splitKeyList.Contains(Category) && Category.Value != null)
                || (!splitKeyList.Contains(AdminData) && AdminData.Value != null)
                || (!splitKeyList.Contains(Introduction) && Introduction.Value != null)
                || (!splitKeyList.Contains(Annotations) && Annotations.Any());
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Every part whose descriptor is not a split key is cleared. Split-key parts are kept.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Desc))
            {
                Desc.Clear();
            }

            if (!splitKeyList.Contains(Category))
            {
                Category.Clear();
            }

            if (!splitKeyList.Contains(AdminData))
            {
                AdminData.Clear();
            }

            if (!splitKeyList.Contains(Introduction))
            {
                Introduction.Clear();
            }

            if (!splitKeyList.Contains(Annotations))
            {
                Annotations.Clear();
            }
        }
    }
}
