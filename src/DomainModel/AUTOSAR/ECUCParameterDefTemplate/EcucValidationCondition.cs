using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <summary>
    /// <para>This element represents a condition to validate an ECUC instance.</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 202)]
    public class EcucValidationCondition : Identifiable, IEcucValidationCondition
    {
#pragma warning disable 169
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IEcucQuery, EcucQuery> ecucQuerysDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula> validationFormulaDescriptor;
#pragma warning restore 169

        /// <summary>
        /// Initializes a new instance of class EcucValidationCondition.
        /// This constructor should not be used; use the corresponding Create method of the parent list.
        /// The unique name is generated via <see cref="ElementNameHelper.CreateNewDefaultName"/>.
        /// </summary>
        /// <param name="owner"><para>The parent within the element hierarchy.</para></param>
        [GeneratedCode("AR", "")]
        public EcucValidationCondition(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, EcucValidationCondition.DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "EcucValidationCondition";
            }
        }

        /// <summary>
        /// Initializes a new instance of class EcucValidationCondition.
        /// This constructor should not be used; use the corresponding Create method of the parent list.
        /// </summary>
        /// <param name="name"><para>The name of the object.</para></param>
        /// <param name="owner"><para>The parent within the element hierarchy.</para></param>
        [GeneratedCode("AR", "")]
        public EcucValidationCondition(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of class EcucValidationCondition for copying.
        /// Do not call directly! Inside the implementation of deriving classes, call the proper base constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected EcucValidationCondition(EcucValidationCondition source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor{IEcucQuery}">descriptor object</see> for the corresponding multiple role.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucQuery> EcucQuerys
        {
            get
            {
                this.ecucQuerysDescriptor = this.ecucQuerysDescriptor ?? new CreateableListDescriptor<IEcucQuery, EcucQuery>();
                if (!this.ecucQuerysDescriptor.IsInitialized)
                {
                    this.ecucQuerysDescriptor.Initialize(this, EcucQuerysStatic, (Func<EcucQuery>)(() => new EcucQuery(ElementNameHelper.CreateNewDefaultName(this, "EcucQuery"), this)), true, 0, 255, false, null, null, null, null);
                }
                return this.ecucQuerysDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="IListDescriptorStatic"/> object for the corresponding model element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic EcucQuerysStatic
        {
            get
            {
                IListDescriptorStatic result = EcucValidationConditionStatic.EcucQuerys;
                if (result == null)
                {
                    result = new ListDescriptorStatic("EcucQuerys");
                    EcucValidationConditionStatic.EcucQuerys = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor{IEcucConditionFormula}">descriptor object</see> for
        /// the corresponding subelement.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IEcucConditionFormula> ValidationFormula
        {
            get
            {
                this.validationFormulaDescriptor = this.validationFormulaDescriptor ?? new CreateablePropertyDescriptor<IEcucConditionFormula, EcucConditionFormula>();
                if (!this.validationFormulaDescriptor.IsInitialized)
                {
                    this.validationFormulaDescriptor.Initialize(this, ValidationFormulaStatic, () => new EcucConditionFormula(this), true, false, null, null);
                }
                return this.validationFormulaDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="IPropertyDescriptorStatic"/> object for
        /// the corresponding subelement.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ValidationFormulaStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucValidationConditionStatic.ValidationFormula;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("ValidationFormula");
                    EcucValidationConditionStatic.ValidationFormula = result;
                }
                return result;
            }
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Creates an <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement"/> based on the current object.
        /// </summary>
        /// <param name="newOwner">The element that becomes the owner of the new <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement"/>.</param>
        /// <param name="copyProtocol"><para>The context of the copy session.</para></param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucValidationCondition(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Called during load operations to read all data needed for this specific object given in the XML element.
        /// </summary>
        /// <param name="node">The XML element holding all relevant data</param>
        /// <param name="atElement">A prepared counter for the index of the group the element is in.</param>
        /// <param name="protocol">The load protocol object for tracking errors during a load cycle.</param>
        /// <param name="clearNonSplits">if true, non-split elements are cleared if they are not figuring in the load process.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Read information from base class
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement subNode;

            // Read information about subnode EcucQuerys
            subNode = node.Element(node.Name.Namespace + "ECUC-QUERYS");
            if (subNode != null)
            {
                ReferrablesDictionary refDictionary = ReferrablesDictionary.InitializeReferrable(this.EcucQuerys);
                int index = 0;
                foreach (var subSubNode in subNode.Elements(subNode.Name.Namespace + "ECUC-QUERY"))
                {
                    string key = subSubNode.Element(subSubNode.Name.Namespace + "SHORT-NAME").Value;
                    int oldIndex = 0;
                    ARObject subObject = refDictionary.TryGetByKey(key, ref oldIndex);
                    if (subObject == null)
                    {
                        subObject = (ARObject)this.EcucQuerys.AddNew(false);
                        ((IIdentifiable)subObject).Uuid.Set(null);
                        refDictionary.AddReferrable((IReferrable)subObject);
                    }

                    subObject.TouchedByXmlRead = true;
                    subObject.ReadFromXml(subSubNode, ref atElement, protocol, true);
                    if (!this.EcucQuerys.IsDefaultSorting && index != oldIndex)
                    {
                        if (this.EcucQuerys.TryMove((EcucQuery)subObject, index))
                        {
                            refDictionary.Move(oldIndex, index);
                        }
                    }

                    index++;
                }
            }

            if (clearNonSplits)
            {
                XmlReaderHelper.DeleteUntouched(this.EcucQuerys);
            }

            // Read information about subnode ValidationFormula
            subNode = node.Element(node.Name.Namespace + "VALIDATION-FORMULA");
            if (subNode != null)
            {
                if (this.ValidationFormula.Value == null)
                {
                    this.ValidationFormula.SetNew(false);
                }

                ((ARObject)(this.ValidationFormula.Value)).ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && (this.ValidationFormula.Value != null))
            {
                this.ValidationFormula.Clear();
            }
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Called by an object during save operations to write the information of the corresponding object to the XML.
        /// </summary>
        /// <param name="writer">The instance of <see cref="System.Xml.XmlWriter"/> to be used for writing the XML data directly.</param>
        /// <param name="autosarProjectFile">Reference to the <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile"/>.</param>
        /// <param name="writeNonSplits">if <c>true</c>, both split and non-split elements are written.</param>
        /// <param name="splitKeyList">If <c>writeNonSplits</c> is not set, this contains a list of all elements that should be written.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Write base class properties
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ((this.EcucQuerys.Count > 0) & writeNonSplits)
            {
                writer.WriteStartElement("ECUC-QUERYS");
                foreach (var subObject in this.EcucQuerys)
                {
                    writer.WriteStartElement("ECUC-QUERY");
                    ((IARObject)(subObject)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.ValidationFormula.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(this.ValidationFormula) ?? false))
                {
                    writer.WriteStartElement("VALIDATION-FORMULA");
                    ((IARObject)(this.ValidationFormula.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Deletes all non-split subdescriptors not in subset.
        /// </summary>
        /// <param name="splitKeyList">Contains a list of <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor">descriptor</see> objects that
        /// <strong>must not</strong> be deleted.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // First, call base class
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // Then delete subelements
            if (!splitKeyList.Contains(this.EcucQuerys))
            {
                this.EcucQuerys.Clear();
            }

            if (!splitKeyList.Contains(this.ValidationFormula))
            {
                this.ValidationFormula.Clear();
            }
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Returns whether the XML element holds non-split descriptors that are not in the split key list.
        /// </summary>
        /// <param name="node">The corresponding XML element to check for all descriptors required.</param>
        /// <param name="splitKeyList">The list of split keys to match existence against.</param>
        /// <returns><c>true</c> if there are non-split descriptors.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // Check first in base class
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            // Check all descriptors
            if (!splitKeyList.Contains("ECUC-QUERYS"))
            {
                var subNode = node.Element(node.Name.Namespace + "ECUC-QUERYS");
                if (subNode != null && !subNode.IsEmpty)
                {
                    return true;
                }
            }

            if (!splitKeyList.Contains("VALIDATION-FORMULA"))
            {
                if (node.Element(node.Name.Namespace + "VALIDATION-FORMULA") != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Returns whether there are non-split descriptors with content that are not in the split key list.
        /// </summary>
        /// <param name="splitKeyList">The list of split keys to match existence against.</param>
        /// <returns><c>true</c> if there are non-split descriptors.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // Check first in base class
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            // Check all descriptors
            if (!splitKeyList.Contains(this.EcucQuerys) && this.EcucQuerys.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ValidationFormula) && this.ValidationFormula.Value != null)
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// The class represents ECU configuration values for a certain container or parameter which may be used in certain
    /// configuration classes.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 211)]
    public class EcucValueConfigurationClass : EcucAbstractConfigurationClass, IEcucValueConfigurationClass
    {
        /// <summary>
        /// Initializes a new instance of class EcucValueConfigurationClass.
        /// This constructor should not be used; use the corresponding Create method of the parent list.
        /// </summary>
        /// <param name="owner"><para>The parent within the element hierarchy.</para></param>
        [GeneratedCode("AR", "")]
        public EcucValueConfigurationClass(BaseElement owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of class EcucValueConfigurationClass for copying.
        /// Do not call directly! Inside the implementation of deriving classes, call the proper base constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected EcucValueConfigurationClass(EcucValueConfigurationClass source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// For internal use, only. This method must not be called manually!
        /// Creates an <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement"/> based on the current object.
        /// </summary>
        /// <param name="newOwner">The element that becomes the owner of the new <see cref="torneTec.SystemDesk.DomainModel.EntityFoundation.Core.BaseElement"/>.</param>
        /// <param name="copyProtocol"><para>The context of the copy session.</para></param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucValueConfigurationClass(this, newOwner, copyProtocol);
        }
    }
}
