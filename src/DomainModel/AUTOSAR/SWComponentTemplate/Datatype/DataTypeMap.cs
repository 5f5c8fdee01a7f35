/*
 * Pairs an application data type with an implementation data type through two references, each
 * held in a descriptor that is created and bound on first access. Reading parses each *-REF child
 * into the parts of an AUTOSAR reference and sets them; when clearNonSplits is true, a reference
 * whose element is missing is cleared. Writing emits both references after the base content,
 * application reference first, without looking at writeNonSplits. The map is not a split carrier:
 * DataTypeMappingSet reads it with the default clearNonSplits and writes it only as part of its
 * own non-split content.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Maps an application data type (APPLICATION-DATA-TYPE-REF) to the implementation data type
    /// that implements it (IMPLEMENTATION-DATA-TYPE-REF).
    /// </summary>
    public class DataTypeMap : ARObject, IDataTypeMap
    {
        /// <summary>
        /// Metadata that all instances share for the two references.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ApplicationDataTypeRefStatic = new PropertyDescriptorStatic("ApplicationDataTypeRef");
        private static readonly IPropertyDescriptorStatic ImplementationDataTypeRefStatic = new PropertyDescriptorStatic("ImplementationDataTypeRef");

        private ARPropertyDescriptor<IApplicationDataType> applicationDataTypeRefDescriptor;
        private ARPropertyDescriptor<IAbstractImplementationDataType> implementationDataTypeRefDescriptor;

        public DataTypeMap(BaseElement owner)
            : base(owner)
        {
        }

        protected DataTypeMap(DataTypeMap source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IApplicationDataType> ApplicationDataTypeRef
        {
            get
            {
                // The descriptor is created on first access and bound once to this element; the
                // implementation reference below works the same way.
                applicationDataTypeRefDescriptor = applicationDataTypeRefDescriptor ?? new ARPropertyDescriptor<IApplicationDataType>();
                if (!applicationDataTypeRefDescriptor.IsInitialized)
                {
                    applicationDataTypeRefDescriptor.Initialize(this, ApplicationDataTypeRefStatic);
                }

                return applicationDataTypeRefDescriptor;
            }
        }

        public IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef
        {
            get
            {
                implementationDataTypeRefDescriptor = implementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<IAbstractImplementationDataType>();
                if (!implementationDataTypeRefDescriptor.IsInitialized)
                {
                    implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic);
                }

                return implementationDataTypeRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataTypeMap(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // The child is looked up in the node's own namespace.
            XElement applicationDataTypeRef = node.Element(ns + "APPLICATION-DATA-TYPE-REF");
            if (applicationDataTypeRef != null)
            {
                // The helper returns the reference base and gives the path, destination, key order
                // and id through out parameters; all five go to Set together.
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(applicationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                ApplicationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                // With clearNonSplits true, which is the default that DataTypeMappingSet uses, a
                // map whose XML has no application reference loses the one read before.
                ApplicationDataTypeRef.Clear();
            }

            XElement implementationDataTypeRef = node.Element(ns + "IMPLEMENTATION-DATA-TYPE-REF");
            if (implementationDataTypeRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(implementationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                ImplementationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                // The same rule holds for the implementation reference.
                ImplementationDataTypeRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Both references are written whatever writeNonSplits says.
            XmlReaderHelper.WriteObjectReference(writer, ApplicationDataTypeRef.AUTOSARReference, "APPLICATION-DATA-TYPE-REF");
            XmlReaderHelper.WriteObjectReference(writer, ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
        }
    }
}
