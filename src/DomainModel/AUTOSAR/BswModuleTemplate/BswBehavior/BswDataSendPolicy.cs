#nullable enable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 210)]
    public class BswDataSendPolicy : BswApiOptions, IBswDataSendPolicy
    {
        #region PropertyDescriptors

        #region ProvidedDataRef

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IVariableDataPrototype>? providedDataRefDescriptor;

        /// <summary>
        ///     Gets the <see cref="BswDataSendPolicy.ProvidedDataRef" /> property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> ProvidedDataRef
        {
            get
            {
                providedDataRefDescriptor ??= new ARPropertyDescriptor<IVariableDataPrototype>();
                if (providedDataRefDescriptor.IsInitialized == false)
                {
                   providedDataRefDescriptor.Initialize(this, ProvidedDataRefStatic, true, false);
                }

                return providedDataRefDescriptor;
            }
        }

        /// <summary>
        ///     Gets the static instance of <see cref="BswDataSendPolicy.ProvidedDataRef" />
        ///     property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ProvidedDataRefStatic
        {
            get
            {
                return BswDataSendPolicyStatic.ProvidedDataRef ??= new PropertyDescriptorStatic("ProvidedDataRef");
            }
        }

        #endregion

        #region ProviedeDataRef

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IVariableDataPrototype>? proviedeDataRefDescriptor;

        /// <summary>
        ///     Gets the <see cref="BswDataSendPolicy.ProviedeDataRef" /> property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableDataPrototype> ProviedeDataRef
        {
            get
            {
                proviedeDataRefDescriptor ??= new ARPropertyDescriptor<IVariableDataPrototype>();
                if (proviedeDataRefDescriptor.IsInitialized == false)
                {
                   proviedeDataRefDescriptor.Initialize(this, ProviedeDataRefStatic, true, false);
                }

                return proviedeDataRefDescriptor;
            }
        }

        /// <summary>
        ///     Gets the static instance of <see cref="BswDataSendPolicy.ProviedeDataRef" />
        ///     property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ProviedeDataRefStatic
        {
            get
            {
                return BswDataSendPolicyStatic.ProviedeDataRef ??= new PropertyDescriptorStatic("ProviedeDataRef");
            }
        }

        #endregion

        #region VariationPoint

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint>? variationPointDescriptor;

        /// <summary>
        ///     Gets the <see cref="BswDataSendPolicy.VariationPoint" /> property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor ??= new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (variationPointDescriptor.IsInitialized == false)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        ///     Gets the static instance of <see cref="BswDataSendPolicy.VariationPoint" />
        ///     property description.
        /// </summary>
        /// <value> The <see cref="IPropertyDescriptorStatic" /> instance.</value>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return BswDataSendPolicyStatic.VariationPoint ??= new PropertyDescriptorStatic("VariationPoint");
            }
        }

        #endregion

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="BswDataSendPolicy" /> class
        /// </summary>
        /// <param name="owner">The owner</param>
        [GeneratedCode("AR", "")]
        public BswDataSendPolicy(BaseElement owner) : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected BswDataSendPolicy(BswDataSendPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new BswDataSendPolicy(this, newOwner, copyProtocol);

        /// <inheritdoc />
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement nodePROVIDED_DATA_REF;
            if ((nodePROVIDED_DATA_REF = node.Element(node.Name.Namespace + "PROVIDED-DATA-REF")) is not null)
            {
                ProvidedDataRef.Set(XmlReaderHelper.ReadObjectReferenceContent(nodePROVIDED_DATA_REF, out string? path, out string? dest, out uint? keyOrder, out string? id), path!, dest!, keyOrder, id);
            }
            else if (clearNonSplits && ProvidedDataRef.Value is not null)
            {
                ProvidedDataRef.Clear();
            }

            if ((nodePROVIDED_DATA_REF = node.Element(node.Name.Namespace + "PROVIEDE-DATA-REF")) is not null)
            {
                ProviedeDataRef.Set(XmlReaderHelper.ReadObjectReferenceContent(nodePROVIDED_DATA_REF, out string? path, out string? dest, out uint? keyOrder, out string? id), path!, dest!, keyOrder, id);
            }
            else if (clearNonSplits && ProviedeDataRef.Value is not null)
            {
                ProviedeDataRef.Clear();
            }

            if ((nodePROVIDED_DATA_REF = node.Element(node.Name.Namespace + "VARIATION-POINT")) is not null)
            {
                if (VariationPoint.Value is null)
                {
                   VariationPoint.SetNew(false);
                }

                VariationPoint.Value.ReadFromXml(nodePROVIDED_DATA_REF, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value is not null)
            {
                VariationPoint.Clear();
            }
        }

        /// <inheritdoc />
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            writeNonSplits = autosarProjectFile is null || ReferenceEquals(MainSplitCarrierRef.Value, autosarProjectFile) || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

           if (!String.IsNullOrEmpty(ProvidedDataRef.AUTOSARReference.ExportInformation.Path))
           {
                if (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(ProvidedDataRef)))
                {
                    writer.WriteObjectReference(ProvidedDataRef.AUTOSARReference, "PROVIDED-DATA-REF");
                }
           }

           if (!String.IsNullOrEmpty(ProviedeDataRef.AUTOSARReference.ExportInformation.Path))
           {
                if (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(ProviedeDataRef)))
                {
                    writer.WriteObjectReference(ProviedeDataRef.AUTOSARReference, "PROVIEDE-DATA-REF");
                }
           }

            if (VariationPoint.Value is not null)
            {
                if (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

                    writer.WriteEndElement();
                }
            }
        }

        /// <inheritdoc />
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
           splitKeyList.Add(ProvidedDataRef);
           splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ProvidedDataRef))
            {
                ProvidedDataRef.Clear();
            }

            if (!splitKeyList.Contains(ProviedeDataRef))
            {
                ProviedeDataRef.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("PROVIDED-DATA-REF") && node.Element(node.Name.Namespace + "PROVIDED-DATA-REF") is not null) ||
               (!splitKeyList.Contains("PROVIEDE-DATA-REF") && node.Element(node.Name.Namespace + "PROVIEDE-DATA-REF") is not null) ||
               (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") is not null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains(ProvidedDataRef) && ProvidedDataRef.Value is not null)   ||
               (!splitKeyList.Contains(ProviedeDataRef) && ProviedeDataRef.Value is not null)   ||
               (!splitKeyList.Contains(VariationPoint) && VariationPoint.Value is not null))
            {
                return true;
            }

            return false;
        }

        public static new string? ParseSplitKey(ARObject owner, XElement node)
        {
            string retstring = string.Empty;
            string? temp;
            if (!String.IsNullOrEmpty(temp = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PROVIDED-DATA-REF"))))
            {
                retstring = temp;
            }

            XElement? temp_VARIATION_POINT;
            if (!String.IsNullOrEmpty(temp = (temp_VARIATION_POINT = node.Element(node.Name.Namespace + "VARIATION-POINT")) is not null ? temp_VARIATION_POINT.Element(node.Name.Namespace + "SHORT-LABEL")?.Value : null))
            {
                retstring = retstring + "," + temp;
            }

            return retstring;
        }

        /// <inheritdoc />
        public override string SplitKey()
        {
            string retstring = String.Empty;
            string? temp;
            if (!String.IsNullOrEmpty(temp = ProvidedDataRef.AUTOSARReference.AbsolutePath()))
            {
                retstring = temp;
            }

            if (!String.IsNullOrEmpty(temp = VariationPoint.Value?.ShortLabel.Value))
            {
                retstring = retstring + "," + temp;
            }

            return retstring;
        }

        /// <inheritdoc />
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> hashSet = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value is not null)
            {
                hashSet.Add(VariationPoint.Value.ShortLabel);
            }

            return hashSet;
        }
    }
}
