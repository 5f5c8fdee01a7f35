/*
 * Holds a boolean parameter definition with its optional default value and moves it between ARXML
 * and memory, taking part in splitting when its container is split. The default value is a
 * variation-point child held in a descriptor created on first use. Reading and writing let the
 * base handle the common definition parts first, then DEFAULT-VALUE. The split helpers treat that
 * element as a non-split part.
 */
namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// The definition of a boolean parameter (ECUC-BOOLEAN-PARAM-DEF) with its optional default
    /// value (DEFAULT-VALUE). In a splittable container it is split by short name.
    /// </summary>
    public class EcucBooleanParamDef : EcucParameterDef, IEcucBooleanParamDef, ISplitCarrier
    {
        private static readonly IPropertyDescriptorStatic DefaultValueStatic = new PropertyDescriptorStatic("DefaultValue");

        private CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint> defaultValueDescriptor;

        public EcucBooleanParamDef(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        public EcucBooleanParamDef(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected EcucBooleanParamDef(EcucBooleanParamDef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        private static string DefaultName => "EcucBooleanParamDef";

        public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> DefaultValue
        {
            // Created and initialized on first access; the factory passed in builds a
            // BooleanValueVariationPoint owned by this definition whenever the descriptor creates
            // a value.
            get
            {
                defaultValueDescriptor = defaultValueDescriptor ?? new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>();
                if (!defaultValueDescriptor.IsInitialized)
                {
                    defaultValueDescriptor.Initialize(this, DefaultValueStatic, () => new BooleanValueVariationPoint(this), true, false, null, null);
                }

                return defaultValueDescriptor;
            }
        }

        /// <summary>
        /// Splitable only under a parameter container definition that is itself splitable.
        /// </summary>
        public override bool IsSplitable => Owner is IEcucParamConfContainerDef && Owner.IsSplitable;

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            // Static counterpart of SplitKey on raw XML: the SHORT-NAME text, or null when it is
            // absent.
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucBooleanParamDef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol replaces the incoming clearNonSplits before the base reads, and the
            // same value then governs DEFAULT-VALUE. The node passed on is null when that element
            // is absent.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XmlReaderHelper.ReadCreateable(node.Element(node.Name.Namespace + "DEFAULT-VALUE"), DefaultValue, ref atElement, protocol, clearNonSplits);
        }

        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Non-split parts go out when no project file is given, when this file is the main
            // carrier, or when the definition is not splitable; the key list is rebuilt here, and
            // the caller's is ignored.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // FillSplitKeyList in this class adds only ShortName, so DEFAULT-VALUE goes out only
            // with the non-split parts, after all the base elements.
            if (writeNonSplits || splitKeyList.Contains(DefaultValue))
            {
                XmlWriterHelper.WriteCreateable(writer, "DEFAULT-VALUE", DefaultValue.Value, autosarProjectFile, writeNonSplits);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // After the base clears its parts, the default value is cleared unless it is a split
            // key.
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(DefaultValue))
            {
                DefaultValue.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            // On raw XML, a DEFAULT-VALUE element that is not a split key counts as a non-split
            // part.
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DEFAULT-VALUE") && node.Element(node.Name.Namespace + "DEFAULT-VALUE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            // In memory, a set default value that is not a split key counts as a non-split part.
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(DefaultValue) && DefaultValue.Value != null);
        }
    }
}
