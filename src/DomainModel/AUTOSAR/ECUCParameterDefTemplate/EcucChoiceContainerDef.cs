using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate
{
    /// <title>EcucChoiceContainerDef</title>
    /// <ar_name>ECUC-CHOICE-CONTAINER-DEF</ar_name>
    /// <auto_generated/>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 171)]
    public partial class EcucChoiceContainerDef : EcucContainerDef, IEcucChoiceContainerDef

    {

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EcucChoiceContainerDef(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName => nameof(EcucChoiceContainerDef);
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateableListDescriptor<IEcucParamConfContainerDef, EcucParamConfContainerDef> choicesDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public EcucChoiceContainerDef(string name, BaseElement owner) : base(name, owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected EcucChoiceContainerDef(EcucChoiceContainerDef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {

        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucParamConfContainerDef> Choices
        {
            get
            {
                choicesDescriptor = choicesDescriptor ?? new CreateableListDescriptor<IEcucParamConfContainerDef, EcucParamConfContainerDef>();
                if (!((BaseDescriptor)choicesDescriptor).IsInitialized)
                {
                    choicesDescriptor.Initialize
                        (this,
                        ChoicesStatic,
                        () => new EcucParamConfContainerDef(ElementNameHelper.CreateNewDefaultName(this, "Choice", null), this),
                        true, 0, 255);
                }
                return choicesDescriptor;
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IListDescriptorStatic ChoicesStatic => EcucChoiceContainerDefStatic.Choices ?? (EcucChoiceContainerDefStatic.Choices = new ListDescriptorStatic(nameof(Choices)));

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }

            foreach (var x in base.GetSplittables())
            {
                yield return x;
            }

            foreach (var x in Choices)
            {
                yield return x;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new EcucChoiceContainerDef(this, newOwner, copyProtocol);

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement readableXmlNode;
            if ((readableXmlNode = node.Element(node.Name.Namespace + "CHOICES")) != null)
            {
                var loc_splits = ReferrablesDictionary.InitializeSplittable(Choices);
                var loc_index = 0;
                foreach (var loc_readNode in readableXmlNode.Elements(readableXmlNode.Name.Namespace + "ECUC-PARAM-CONF-CONTAINER-DEF"))
                {
                    var loc_indexOfReadableElement = 0;
                    var loc_splitKey = EcucParamConfContainerDef.ParseSplitKey(this, loc_readNode);
                    var loc_splitElement = loc_splits.TryGetByKey(loc_splitKey, ref loc_indexOfReadableElement) as EcucParamConfContainerDef;
                    if (loc_splitElement == null)
                    {
                        loc_splitElement = (EcucParamConfContainerDef)Choices.AddNew();
                        loc_splitElement.Uuid.Set(null);
                        loc_splits.AddSplittable(loc_splitElement);
                    }
                    loc_splitElement.TouchedByXmlRead = true;
                    loc_splitElement.ReadFromXml(loc_readNode, ref atElement, protocol);
                    if (!(Choices.IsDefaultSorting) && loc_index != loc_indexOfReadableElement)
                    {
                        if (Choices.TryMove(loc_splitElement, loc_index))
                        {
                            loc_splits.Move(loc_indexOfReadableElement, loc_index);
                        }
                    }
                    loc_index++;
                }
            }
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Choices, true);
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (Choices.Count() > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || Choices.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("CHOICES");
                    foreach (var loc_element in Choices)
                    {
                        if (!IsSplitable || autosarProjectFile == null || loc_element.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ECUC-PARAM-CONF-CONTAINER-DEF");
                            loc_element.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.Choices)
            {
                InternalFireStructureChangedToAutosarProjectFiles();
            }
        }







        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!((BaseDescriptor)this.autosarProjectFileRefsDescriptor).IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
            EcucChoiceContainerDefStatic.AutosarProjectFileRefs ??
            (EcucChoiceContainerDefStatic.AutosarProjectFileRefs = new ListDescriptorStatic(nameof(AutosarProjectFileRefs)));
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic =>
            EcucChoiceContainerDefStatic.ActiveSplitCarrierRef ??
            (EcucChoiceContainerDefStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic(nameof(ActiveSplitCarrierRef)));
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(IsRequired = false, EmitDefaultValue = false, Order = 2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!((BaseDescriptor)this.mainSplitCarrierRefDescriptor).IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
            EcucChoiceContainerDefStatic.MainSplitCarrierRef ??
            (EcucChoiceContainerDefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic(nameof(MainSplitCarrierRef)));
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic =>
            EcucChoiceContainerDefStatic.ReadableSplitKey
                ?? (EcucChoiceContainerDefStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic(nameof(ReadableSplitKey)));
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientField]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!((BaseDescriptor)uniqueAutosarProjectFileAssignmentDescriptor).IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize
                        (this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic =>
            CollectableElementStatic.UniqueAutosarProjectFileAssignment ??
            (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic(nameof(UniqueAutosarProjectFileAssignment)));

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable) { return AutosarProjectFileRefs; }
            return base.GetAutosarProjectFileRefs();
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return (GetAutosarProjectFileRefs()).Contains(file);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var x in GetAutosarProjectFileRefs())
            {
                x.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        public override bool IsSplitable =>
            Owner != null
                ? (Owner is IEcucParamConfContainerDef || Owner is IEcucModuleDef)
                    ? Owner.IsSplitable
                    : false
                : false;

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
        }
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
        }

        public override string SplitKey()
        {
            return ShortName.Value;
        }
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var x in base.SplittableListDescriptors)
                {
                    yield return x;
                }
                yield return Choices;
            }
        }
    }
}
