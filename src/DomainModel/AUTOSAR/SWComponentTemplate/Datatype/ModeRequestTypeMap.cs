/*
 * Holds two references, one to a mode declaration group and one to the implementation data type
 * for its modes, and moves them to and from ARXML. Each reference lives in a descriptor that its
 * property getter builds lazily. ReadFromXml lets the base class read its part first, then fills
 * both descriptors through those getters. WriteToXml emits them after the base class's output.
 * CreateElementForCopy passes the source, the new owner and the copy protocol to the protected
 * constructor, which hands them to the base class.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// Maps a mode declaration group (MODE-GROUP-REF) to the implementation data type that holds
    /// its modes (IMPLEMENTATION-DATA-TYPE-REF).
    /// </summary>
    public class ModeRequestTypeMap : ARObject, IModeRequestTypeMap
    {
        /// <summary>
        /// Shared by every instance; each instance binds its own descriptor to one of these in the
        /// matching getter.
        /// </summary>
        private static readonly IPropertyDescriptorStatic ImplementationDataTypeRefStatic = new PropertyDescriptorStatic("ImplementationDataTypeRef");
        private static readonly IPropertyDescriptorStatic ModeGroupRefStatic = new PropertyDescriptorStatic("ModeGroupRef");

        /// <summary>
        /// Null until the matching property is first read, because only the getters create and
        /// initialize these fields.
        /// </summary>
        private ARPropertyDescriptor<IAbstractImplementationDataType> implementationDataTypeRefDescriptor;
        private ARPropertyDescriptor<IModeDeclarationGroup> modeGroupRefDescriptor;

        public ModeRequestTypeMap(BaseElement owner)
            : base(owner)
        {
        }

        protected ModeRequestTypeMap(ModeRequestTypeMap source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public IARPropertyDescriptor<IAbstractImplementationDataType> ImplementationDataTypeRef
        {
            get
            {
                // The descriptor is created on first access and bound to this object once; later
                // reads return the same instance, so a caller holding it sees later changes.
                implementationDataTypeRefDescriptor = implementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<IAbstractImplementationDataType>();
                if (!implementationDataTypeRefDescriptor.IsInitialized)
                {
                    implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic);
                }

                return implementationDataTypeRefDescriptor;
            }
        }

        public IARPropertyDescriptor<IModeDeclarationGroup> ModeGroupRef
        {
            get
            {
                modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroup>();
                if (!modeGroupRefDescriptor.IsInitialized)
                {
                    modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic);
                }

                return modeGroupRefDescriptor;
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeRequestTypeMap(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XNamespace ns = node.Name.Namespace;
            // If the element is missing, the reference is cleared only when clearNonSplits is
            // true; otherwise the value already held stays.
            XElement implementationDataTypeRef = node.Element(ns + "IMPLEMENTATION-DATA-TYPE-REF");
            if (implementationDataTypeRef != null)
            {
                // The reference text and its parsed parts (path, dest, keyOrder and id) go
                // straight into Set.
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(implementationDataTypeRef, out string path, out string dest, out uint? keyOrder, out string id);
                ImplementationDataTypeRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                ImplementationDataTypeRef.Clear();
            }

            XElement modeGroupRef = node.Element(ns + "MODE-GROUP-REF");
            if (modeGroupRef != null)
            {
                string referenceBase = XmlReaderHelper.ReadObjectReferenceContent(modeGroupRef, out string path, out string dest, out uint? keyOrder, out string id);
                ModeGroupRef.Set(referenceBase, path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                ModeGroupRef.Clear();
            }
        }

        /// <summary>
        /// writeNonSplits and splitKeyList reach only the base call, so both references are written
        /// whatever their values. IMPLEMENTATION-DATA-TYPE-REF is written before MODE-GROUP-REF,
        /// after the base class's output.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            XmlReaderHelper.WriteObjectReference(writer, ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
            XmlReaderHelper.WriteObjectReference(writer, ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
        }
    }
}
