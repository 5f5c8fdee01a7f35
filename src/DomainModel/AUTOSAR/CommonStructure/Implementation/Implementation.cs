/*
 * Holds the properties that every kind of implementation shares and moves them between the object
 * and ARXML. Each property is a descriptor created on first access and tied to this owner and to a
 * static descriptor that all instances share. ReadFromXml and WriteToXml run after the base class.
 * They handle the inherited variation point in every part, but programming language, resource
 * consumption, software version, mapping reference and vendor id only in a part that carries
 * non-split data. The HasNonSplits overrides and InternalDeleteNonSplitProperties treat those five
 * properties as non-split whatever the split key list holds.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The implementation of a component or module: its programming language, resource
    /// consumption, software version, vendor and the SWC-BSW mapping it implements.
    /// </summary>
    public abstract class Implementation : ARElement, IImplementation
    {
        /// <summary>
        /// Static descriptors, shared by all instances, name the properties; the per-instance
        /// descriptor fields below stay null until their property is first read.
        /// </summary>
        private static readonly IPrimitiveDescriptorStatic ProgrammingLanguageStatic = new PrimitiveDescriptorStatic("ProgrammingLanguage");
        private static readonly IPropertyDescriptorStatic ResourceConsumptionStatic = new PropertyDescriptorStatic("ResourceConsumption");
        private static readonly IPrimitiveDescriptorStatic SwVersionStatic = new PrimitiveDescriptorStatic("SwVersion");
        private static readonly IPropertyDescriptorStatic SwcBswMappingRefStatic = new PropertyDescriptorStatic("SwcBswMappingRef");
        private static readonly IPrimitiveDescriptorStatic VendorIdStatic = new PrimitiveDescriptorStatic("VendorId");
        private PrimitiveDescriptor<ProgramminglanguageEnum?> programmingLanguageDescriptor;
        private CreateablePropertyDescriptor<IResourceConsumption, ResourceConsumption> resourceConsumptionDescriptor;
        private PrimitiveDescriptor<string> swVersionDescriptor;
        private ARPropertyDescriptor<ISwcBswMapping> swcBswMappingRefDescriptor;
        private PrimitiveDescriptor<uint?> vendorIdDescriptor;

        protected Implementation(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected Implementation(Implementation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates the descriptor on first access and initializes it with this owner and the shared
        /// static descriptor. The separate IsInitialized check also covers a descriptor object that
        /// exists but is not initialized, so every descriptor returned is initialized. The other
        /// properties follow the same pattern.
        /// </summary>
        public IPrimitiveDescriptor<ProgramminglanguageEnum?> ProgrammingLanguage
        {
            get
            {
                programmingLanguageDescriptor = programmingLanguageDescriptor ?? new PrimitiveDescriptor<ProgramminglanguageEnum?>();
                if (!programmingLanguageDescriptor.IsInitialized)
                {
                    programmingLanguageDescriptor.Initialize(this, ProgrammingLanguageStatic);
                }

                return programmingLanguageDescriptor;
            }
        }

        public ICreateablePropertyDescriptor<IResourceConsumption> ResourceConsumption
        {
            get
            {
                resourceConsumptionDescriptor = resourceConsumptionDescriptor ?? new CreateablePropertyDescriptor<IResourceConsumption, ResourceConsumption>();
                if (!resourceConsumptionDescriptor.IsInitialized)
                {
                    // The factory makes a ResourceConsumption owned by this implementation, for
                    // the descriptor to use when it creates the value.
                    resourceConsumptionDescriptor.Initialize(this, ResourceConsumptionStatic, () => new ResourceConsumption(this));
                }

                return resourceConsumptionDescriptor;
            }
        }

        public IPrimitiveDescriptor<string> SwVersion
        {
            get
            {
                swVersionDescriptor = swVersionDescriptor ?? new PrimitiveDescriptor<string>();
                if (!swVersionDescriptor.IsInitialized)
                {
                    swVersionDescriptor.Initialize(this, SwVersionStatic);
                }

                return swVersionDescriptor;
            }
        }

        public IARPropertyDescriptor<ISwcBswMapping> SwcBswMappingRef
        {
            get
            {
                swcBswMappingRefDescriptor = swcBswMappingRefDescriptor ?? new ARPropertyDescriptor<ISwcBswMapping>();
                if (!swcBswMappingRefDescriptor.IsInitialized)
                {
                    swcBswMappingRefDescriptor.Initialize(this, SwcBswMappingRefStatic);
                }

                return swcBswMappingRefDescriptor;
            }
        }

        public IPrimitiveDescriptor<uint?> VendorId
        {
            get
            {
                vendorIdDescriptor = vendorIdDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!vendorIdDescriptor.IsInitialized)
                {
                    vendorIdDescriptor.Initialize(this, VendorIdStatic);
                }

                return vendorIdDescriptor;
            }
        }

        /// <summary>
        /// Gets the internal behavior this implementation implements.
        /// </summary>
        public abstract IInternalBehavior GetInternalBehavior();

        /// <summary>
        /// Each element is found by name, so the order of elements in the file does not matter when
        /// reading.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // The variation point is read before the early return, so a split part without
            // non-split data still updates it.
            XmlReaderHelper.ReadCreateable(node.Element(ns + "VARIATION-POINT"), VariationPoint, ref atElement, protocol, clearNonSplits);
            if (!clearNonSplits)
            {
                return;
            }

            // A missing element, or text that is not a member name after trimming and a
            // case-insensitive match, sets the language to null; for example " cpp " becomes CPP,
            // while "C++" gives null.
            string language = node.Element(ns + "PROGRAMMING-LANGUAGE")?.Value.Trim();
            ProgrammingLanguage.Set(Enum.TryParse(language, true, out ProgramminglanguageEnum parsed) ? parsed : null);
            XmlReaderHelper.ReadCreateable(node.Element(ns + "RESOURCE-CONSUMPTION"), ResourceConsumption, ref atElement, protocol, clearNonSplits);
            // The software version is stored as written, untrimmed, and a missing element stores
            // null.
            SwVersion.Set(node.Element(ns + "SW-VERSION")?.Value);
            // A present reference is read into path, destination, key order and id, which are
            // stored with it; without the element the reference is cleared rather than left as it
            // was.
            XElement mapping = node.Element(ns + "SWC-BSW-MAPPING-REF");
            if (mapping != null)
            {
                SwcBswMappingRef.Set(XmlReaderHelper.ReadObjectReferenceContent(mapping, out string path, out string dest, out uint? keyOrder, out string id), path, dest, keyOrder, id);
            }
            else
            {
                SwcBswMappingRef.Clear();
            }

            VendorId.Set(node.Element(ns + "VENDOR-ID").ReadCustomUInt(this));
        }

        /// <summary>
        /// Writes after the base class; the order of the calls below is the order of the elements
        /// in the output.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                // Non-split properties go only into a part that holds non-split data; the enum
                // name written here, such as CPP, is the text ReadFromXml parses back.
                XmlWriterHelper.WriteOptionalElement(writer, "PROGRAMMING-LANGUAGE", ProgrammingLanguage.Value?.ToString());
                XmlWriterHelper.WriteCreateable(writer, "RESOURCE-CONSUMPTION", ResourceConsumption.Value, autosarProjectFile, writeNonSplits);
                XmlWriterHelper.WriteOptionalElement(writer, "SW-VERSION", SwVersion.Value);
                XmlReaderHelper.WriteObjectReference(writer, SwcBswMappingRef.AUTOSARReference, "SWC-BSW-MAPPING-REF");
                // The vendor id is formatted with the invariant culture so the text does not
                // depend on the current culture; a null id passes null.
                XmlWriterHelper.WriteOptionalElement(writer, "VENDOR-ID", VendorId.Value?.ToString(CultureInfo.InvariantCulture));
            }

            // The variation point also goes into a split part when the caller's split key list
            // names it; a null list counts as not naming it.
            if (writeNonSplits || splitKeyList?.Contains(VariationPoint) == true)
            {
                XmlWriterHelper.WriteCreateable(writer, "VARIATION-POINT", VariationPoint.Value, autosarProjectFile, writeNonSplits);
            }
        }

        /// <summary>
        /// Checks an ARXML node: any of the five elements counts as non-split data, whatever the
        /// split key list holds.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || node.Element(node.Name.Namespace + "PROGRAMMING-LANGUAGE") != null
                || node.Element(node.Name.Namespace + "RESOURCE-CONSUMPTION") != null
                || node.Element(node.Name.Namespace + "SW-VERSION") != null
                || node.Element(node.Name.Namespace + "SWC-BSW-MAPPING-REF") != null
                || node.Element(node.Name.Namespace + "VENDOR-ID") != null;
        }

        /// <summary>
        /// Checks the object: any of the five properties with a non-null value counts as non-split
        /// data.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || ProgrammingLanguage.Value != null
                || ResourceConsumption.Value != null
                || SwVersion.Value != null
                || SwcBswMappingRef.Value != null
                || VendorId.Value != null;
        }

        /// <summary>
        /// Clears all five properties after the base class has cleared its own, without consulting
        /// the split key list.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            ProgrammingLanguage.Clear();
            ResourceConsumption.Clear();
            SwVersion.Clear();
            SwcBswMappingRef.Clear();
            VendorId.Clear();
        }
    }
}
