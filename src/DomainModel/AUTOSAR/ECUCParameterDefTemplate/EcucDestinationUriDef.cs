using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
        /// <summary>
    /// Das zugrundeliegende M1-Metamodell dient anschließend als Basis einer Codegenerierung, 
    /// die es u. a. ermöglicht, Modelldaten strukturiert als Datei (speziell als ARXML-Datei) 
    /// zu lesen und zu schreiben.
        /// </summary>
        [DataContract(IsReference = true)]
        [ContextID(Context.SoftwareModels, 0x3E8, 0xD5)]
        public class EcucDestinationUriDef : Identifiable, IEcucDestinationUriDef
        {
        /// <summary>
        /// Creates a new element as a copy of this element for the given new owner.
        /// </summary>
        #region ModelElementRead
        /// <returns>
        /// The created element
        /// </returns>
        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucDestinationUriDef(this, newOwner, copyProtocol);
        }
        #endregion

        /// <summary>
        /// Reads the object and sub-objects from the Xml-Element.
        /// </summary>
        /// <param name="atElement">
        /// Specifies the index of the element, from which the operation begins.
        /// </param>
        /// <param name="protocol">
        /// Specify a read protocol for the action.
        /// </param>
        /// <param name="clearNonSplits">
        /// The method can be called with option clearNonSplits=false by
        /// <see cref="Package">Package.ReadFromXml()</see>, if the Xml entity
        /// represents a non-split entity (it is either not marked with attribute
        /// S=&quot;S&quot;, or the path to the file marked with this attribute equals
        /// the path to the current file).
        /// <para>
        /// Value true means that the method forgets about instances of optional
        /// non-split child entities of the current entity, which are not present
        /// in the read Xml entity. Value false avoids such deletions, that is,
        /// missing child entities stay unchanged. That's necessary, if the
        /// child entities with this partially missing Xml data can have degenerated
        /// (incomplete) split files, which need richer protocol in order to read their
        /// complete data from them and come back to their former state, and this
        /// state recovery is made in the concrete Read methods of the highest-level
        /// entity class (the class of the current element). For more details, please
        /// find the comments in the implementation of
        /// <see cref="Package.ReadFromXml(XmlReader, ref uint, string,
        ///                                XmlReadProtocol, ModelElementContainer, bool)"/>.
        /// </para>
        /// </param>
        /// <inheritdoc />
        #region ModelElementRead
        public override void ReadFromXml(
            XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement destinationUriPolicyChildNode = node.Element(
                node.Name.Namespace + "DESTINATION-URI-POLICY"
            );
            if (destinationUriPolicyChildNode != null)
            {
                if (DestinationUriPolicy.Value == null)
                {
                    DestinationUriPolicy.SetNew(false);
                }

                ((ARObject)DestinationUriPolicy.Value).ReadFromXml(
                    destinationUriPolicyChildNode, ref atElement, protocol, true
                );
            }
            else
            {
                if (clearNonSplits && DestinationUriPolicy.Value != null)
                {
                    DestinationUriPolicy.Clear();
                }
            }
        }
        #endregion

        /// <summary>
        /// Writes the object and sub-objects to the Xml-Element.
        /// </summary>
        /// <inheritdoc />
        #region ModelElementWrite
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
            XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList
        )
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DestinationUriPolicy.Value != null &&
                (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(DestinationUriPolicy))))
            {
                writer.WriteStartElement("DESTINATION-URI-POLICY");
                DestinationUriPolicy.Value.WriteToXml(
                writer, autosarProjectFile, writeNonSplits, null
            );
                writer.WriteEndElement();
            }
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DestinationUriPolicy))
            {
                DestinationUriPolicy.Clear();
            }
        }
        #endregion

        /// <inheritdoc />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("DESTINATION-URI-POLICY") && 
                    node.Element(node.Name.Namespace + "DESTINATION-URI-POLICY") != null;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(DestinationUriPolicy) && DestinationUriPolicy.Value != null;
        }

        /// <summary>
        /// INTERNAL: Initial referenced difinition
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<
            IEcucDestinationUriPolicy, EcucDestinationUriPolicy
        > destinationUriPolicyDescriptor;
        
        /// <summary>
        /// New instance of EcucDestinationUriDef.
        /// </summary>
        /// <param name="owner">
        /// Owner element of this element. The entity can not exist without an owner.
        /// The owner is defined by AUTOSAR conventions.
        /// </param>
        #region ModelElementBasic
        [GeneratedCode("AR", "")]
        public EcucDestinationUriDef(BaseElement owner)
          : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
          get { return "EcucDestinationUriDef"; }
        }

        /// <summary>
        /// New instance of EcucDestinationUriDef. 
        /// </summary>
        /// <param name="name">
        /// Name of this element. Every element must be named.
        /// In this context the element is not explicitly given a name, the standard name "EcucDestinationUriDef"
        /// is assigned, which can also be changed if desired.
        /// </param>
        /// <param name="owner">
        /// Owner element of this element. The entity can not exist without an owner.
        /// The owner is defined by AUTOSAR conventions.
        /// </param>
        [GeneratedCode("AR", "")]
        public EcucDestinationUriDef(string name, BaseElement owner)
          : base(name, owner)
        {
        }

        /// <summary>
        /// Protected Copy Constructor. Creates a new instance of this type as a deep copy of another instance of an identical type.
        /// Do not call this copy constructor directly from your client code. To create a copy of an object instance use the
        /// Clone() method or the Copy() extension method (from SystemDesk.Base.Core.Base.ExtensionMethods) instead.
        /// </summary>
        /// <param name="source">
        /// The source element instance (of the same type) from which to take the copied property values.
        /// </param>
        /// <param name="newOwner">
        /// The new owner of the newly created element.
        /// Warning: Please do not add the new element as a child to the new owner from within the copy constructor implementation!
        /// To do so, call method <code>IniitializeForCopy()</code>.
        /// </param>
        /// <param name="copyProtocol">
        /// The protocol defines the general copy context, notification methods, the version of the copy, and policies for handling additional references.
        /// </param>
        [GeneratedCode("AR", "")]
        protected EcucDestinationUriDef(EcucDestinationUriDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Describes the configuration of the URI-Policy
        /// Multiplicity = 1
        /// </summary>
        [GeneratedCode("AR", "")]
        #region Properties
        public ICreateablePropertyDescriptor<IEcucDestinationUriPolicy> DestinationUriPolicy
        {
            get
            {
                destinationUriPolicyDescriptor = destinationUriPolicyDescriptor ?? new CreateablePropertyDescriptor<IEcucDestinationUriPolicy, EcucDestinationUriPolicy>();
                if (!destinationUriPolicyDescriptor.IsInitialized)
                {
                    destinationUriPolicyDescriptor.Initialize(this, DestinationUriPolicyStatic, () => new EcucDestinationUriPolicy(this), true, false);
                }
                return destinationUriPolicyDescriptor;
            }
        } 

        /// <summary>
        /// See Property destinationUriPolicy.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DestinationUriPolicyStatic
        {
            get
            {
                return EcucDestinationUriDefStatic.DestinationUriPolicy ??
                       (EcucDestinationUriDefStatic.DestinationUriPolicy = new PropertyDescriptorStatic("DestinationUriPolicy"));
            }
        }
        #endregion
        #endregion

    }
}
