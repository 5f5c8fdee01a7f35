using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// <summary>
    /// \en
    /// \brief      Generated class representing the BSW-INTERRUPT-ENTITY element.
    ///
    /// \ingroup DomainModelImplementation
    ///
    /// \remarks    <P><BR>Concept: AR CP R19-11</BR>
    /// <BR>Model View: INTERNAL</BR>
    /// <BR>Kind: Element</BR>
    /// <BR>Package path: M2::AUTOSARTemplates::BswModuleTemplate</BR>
    /// <BR>Package path: M2::AUTOSARTemplates::BswModuleTemplate::BswBehavior</BR>
    /// \endlanguage
    /// </p>
    /// </summary>
    [ContextID(Context.SoftwareModels, 1000, 111)]
    [DataContract(IsReference = true)]
    public class BswInterruptEntity : BswModuleEntity, IBswInterruptEntity
    {
        #region Attributes

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<BswInterruptCategoryEnum> interruptCategoryDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> interruptSourceDescriptor;
        #endregion

        #region Constructors

        [GeneratedCode("AR", "")]
        public BswInterruptEntity(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "BswInterruptEntity";
            }
        }

        [GeneratedCode("AR", "")]
        public BswInterruptEntity(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BswInterruptEntity(BswInterruptEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// \en
        /// <BR>Defined By: AR CP R19-11</BR>
        /// <BR>Model View: INTERNAL</BR>
        /// \endlanguage
        /// \de
        /// <BR>Defined By: AR CP R19-11</BR>
        /// <BR>Model View: INTERNAL</BR>
        /// \endlanguage
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<BswInterruptCategoryEnum> InterruptCategory
        {
            get
            {
                interruptCategoryDescriptor = interruptCategoryDescriptor ?? new PrimitiveDescriptor<BswInterruptCategoryEnum> ();
                if (!interruptCategoryDescriptor.IsInitialized)
                {
                    interruptCategoryDescriptor.Initialize(this, InterruptCategoryStatic, true, false);
                }

                return interruptCategoryDescriptor;
            }
        }

        /// <summary>
        /// \en
        /// \brief Metadata for 'InterruptCategory' property.
        /// \endlanguage
        /// \de
        /// \brief Metadaten zu Eigenschaft 'InterruptCategory'
        /// \endlanguage
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic InterruptCategoryStatic
        {
            get
            {
                return BswInterruptEntityStatic.InterruptCategory ?? (BswInterruptEntityStatic.InterruptCategory = new PrimitiveDescriptorStatic("InterruptCategory"));
            }
        }

        /// <summary>
        /// \en
        /// <BR>Defined By: AR CP R19-11</BR>
        /// <BR>Model View: INTERNAL</BR>
        /// \endlanguage
        /// \de
        /// <BR>Defined By: AR CP R19-11</BR>
        /// <BR>Model View: INTERNAL</BR>
        /// \endlanguage
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> InterruptSource
        {
            get
            {
                interruptSourceDescriptor = interruptSourceDescriptor ?? new PrimitiveDescriptor<string> ();
                if (!interruptSourceDescriptor.IsInitialized)
                {
                    interruptSourceDescriptor.Initialize(this, InterruptSourceStatic, true, false);
                }

                return interruptSourceDescriptor;
            }
        }

        /// <summary>
        /// \en
        /// \brief Metadata for 'InterruptSource' property.
        /// \endlanguage
        /// \de
        /// \brief Metadaten zu Eigenschaft 'InterruptSource'
        /// \endlanguage
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic InterruptSourceStatic
        {
            get
            {
                return BswInterruptEntityStatic.InterruptSource ?? (BswInterruptEntityStatic.InterruptSource = new PrimitiveDescriptorStatic("InterruptSource"));
            }
        }
        #endregion

        #region Functions

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new BswInterruptEntity(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement childNode;

            if ((childNode = node.Element(node.Name.Namespace + "INTERRUPT-CATEGORY")) != null)
            {
                switch (childNode.Value)
                {
                    case "CAT-1":
                        InterruptCategory.Set(BswInterruptCategoryEnum.Cat1);
                        break;
                    case "CAT-2":
                        InterruptCategory.Set(BswInterruptCategoryEnum.Cat2);
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                {
                    InterruptCategory.Set(BswInterruptCategoryEnum.Undefined);
                }
            }

            if ((childNode = node.Element(node.Name.Namespace + "INTERRUPT-SOURCE")) != null)
            {
                InterruptSource.Set(childNode.Value == string.Empty ? null : childNode.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    InterruptSource.Set(null);
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile is null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (InterruptCategory.Value)
                {
                    case BswInterruptCategoryEnum.Cat1:
                        writer.WriteElementString("INTERRUPT-CATEGORY", "CAT-1");
                        break;
                    case BswInterruptCategoryEnum.Cat2:
                        writer.WriteElementString("INTERRUPT-CATEGORY", "CAT-2");
                        break;
                }
            }

            if (string.IsNullOrEmpty(InterruptSource.Value) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(InterruptSource)))
                {
                    writer.WriteElementString("INTERRUPT-SOURCE", InterruptSource.Value);
                }
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(InterruptCategory))
            {
                InterruptCategory.Set(BswInterruptCategoryEnum.Undefined);
            }

            if (!splitKeyList.Contains(InterruptSource))
            {
                InterruptSource.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains("INTERRUPT-CATEGORY") && node.Element(node.Name.Namespace + "INTERRUPT-CATEGORY") != null) ||
               (!splitKeyList.Contains("INTERRUPT-SOURCE") && node.Element(node.Name.Namespace + "INTERRUPT-SOURCE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return (!splitKeyList.Contains(InterruptCategory) && InterruptCategory.Value != BswInterruptCategoryEnum.Undefined) ||
               (!splitKeyList.Contains(InterruptSource) && InterruptSource.Value != null);
        }

        /// <summary>
        /// Returns a string representing the \GLOS{SplitKey} of the current BswInterruptEntity.
        /// </summary>
        /// <param name="owner">The \GLOS{Owner} reference used for the read operation.</param>
        /// <param name="node"> The \acs{XML} Node containing the \GLOS{Splittable} data.</param>
        /// <returns>string representing the \GLOS{SplitKey}.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string partialKey;

            partialKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (string.IsNullOrEmpty(partialKey) == false)
            {
                splitKey = partialKey;
            }

            partialKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (string.IsNullOrEmpty(partialKey) == false)
            {
                splitKey += "," + partialKey;
            }

            return splitKey;
        }

        /// <summary>
        /// Returns a string representing the \GLOS{SplitKey} of the current BswInterruptEntity.
        /// </summary>
        /// <returns>string representing the \GLOS{SplitKey}.</returns>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string partialKey;

            partialKey = ShortName.Value;
            if (string.IsNullOrEmpty(partialKey) == false)
            {
                splitKey = partialKey;
            }

            partialKey = VariationPoint.Value?.ShortLabel.Value;
            if (string.IsNullOrEmpty(partialKey)==false)
            {
                splitKey += "," + partialKey;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint?.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptorList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                descriptorList.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptorList;
        }
        #endregion
    }
}
