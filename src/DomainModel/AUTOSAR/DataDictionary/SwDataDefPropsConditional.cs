/*
 * Models one variant of data definition properties, holding a single reference to an
 * implementation data type. Reading sets the reference from IMPLEMENTATION-DATA-TYPE-REF, or
 * clears it when the element is missing and clearing is requested. Writing hands the reference to
 * XmlReaderHelper.WriteObjectReference under that same element name, with no condition of its own,
 * so reading and writing use one tag.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.DataDictionary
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
    /// One variant of the data definition properties of a data object
    /// (SW-DATA-DEF-PROPS-CONDITIONAL): its implementation data type.
    /// </summary>
    public class SwDataDefPropsConditional : ARObject, ISwDataDefPropsConditional
    {
        /// <summary>
        /// Static descriptor shared by all instances; it names the property when each instance
        /// initializes its own descriptor.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ImplementationDataTypeRefStatic = new PropertyDescriptorStatic("ImplementationDataTypeRef");

        /// <summary>
        /// Created lazily by the ImplementationDataTypeRef getter; it is null until first accessed,
        /// also in copies.
        /// </summary>
        private ARPropertyDescriptor<IAbstractImplementationDataType> implementationDataTypeRefDescriptor;

        public SwDataDefPropsConditional(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Used only by CreateElementForCopy; copying the state is left to the base constructor.
        /// </summary>
        protected SwDataDefPropsConditional(SwDataDefPropsConditional source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef
        {
            get
            {
                // Creates the descriptor on first access and initializes it once against this
                // object. It has no factory, because the reference points to an existing data
                // type.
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
            return new SwDataDefPropsConditional(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            XElement implementationDataTypeRef = node.Element(ns + "IMPLEMENTATION-DATA-TYPE-REF");
            // A present element sets the reference from its parsed path, destination, key order
            // and id.
            if (implementationDataTypeRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(implementationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                ImplementationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                ImplementationDataTypeRef.Clear();
            }
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The tag name must match the one read in ReadFromXml for the reference to survive a
            // round trip.
            XmlReaderHelper.WriteObjectReference(writer, ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
        }
    }
}
