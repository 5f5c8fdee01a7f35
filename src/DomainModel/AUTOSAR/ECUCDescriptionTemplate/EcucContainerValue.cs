using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.SystemDesk.DomainModel.EcuConfiguration.Messages;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using torneTec.SystemDesk.DomainModel.InterfaceLayer.Exceptions;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    [ContextID(Context.SoftwareModels, 1000, 176)]
    [DataContract(IsReference = true)]
    public class EcucContainerValue : Identifiable, IEcucContainerValue, IEcucContainerValueRoot
    {
        #region @@@ Properties @@@

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARPropertyDescriptor<EcucContainerValueSubtypes.IDefinitionRef> definitionRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ParameterValuesDescriptor parameterValuesDescriptor;

        [DataContract]
        [GeneratedCode("AR", "")]
        internal class ParameterValuesDescriptor : ListDescriptor<IEcucParameterValue, EcucParameterValue>, EcucContainerValueDescriptors.IParameterValuesDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
#pragma warning disable 0162
                    yield return new CreationDelegate(typeof(IEcucAddInfoParamValue), () => AddNewEcucAddInfoParamValue(), CheckAddNewEcucAddInfoParamValue);
                    yield return new CreationDelegate(typeof(IEcucNumericalParamValue), () => AddNewEcucNumericalParamValue(), CheckAddNewEcucNumericalParamValue);
                    yield return new CreationDelegate(typeof(IEcucTextualParamValue), () => AddNewEcucTextualParamValue(), CheckAddNewEcucTextualParamValue);
#pragma warning restore 0162
                }
            }
            [GeneratedCode("AR", "")]
            public IEcucAddInfoParamValue AddNewEcucAddInfoParamValue(bool configure = false)
            {
                IEcucAddInfoParamValue value;
                EvaluateResultForException(this.TryAddNewEcucAddInfoParamValue(out value, configure));
                return value;
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucAddInfoParamValue(out IEcucAddInfoParamValue value, bool configure = false)
            {
                return TryAddNewGeneric<EcucAddInfoParamValue, IEcucAddInfoParamValue>(() => new EcucAddInfoParamValue((EcucContainerValue)this.Owner), null, out value, configure);
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucAddInfoParamValue()
            {
                return CheckAddNewGeneric(null);
            }
        
            [GeneratedCode("AR", "")]
            public IEcucNumericalParamValue AddNewEcucNumericalParamValue(bool configure = false)
            {
                IEcucNumericalParamValue value;
                EvaluateResultForException(this.TryAddNewEcucNumericalParamValue(out value, configure));
                return value;
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucNumericalParamValue(out IEcucNumericalParamValue value, bool configure = false)
            {
                return TryAddNewGeneric<EcucNumericalParamValue, IEcucNumericalParamValue>(() => new EcucNumericalParamValue((EcucContainerValue)this.Owner), null, out value, configure);
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucNumericalParamValue()
            {
                return CheckAddNewGeneric(null);
            }
        
            [GeneratedCode("AR", "")]
            public IEcucTextualParamValue AddNewEcucTextualParamValue(bool configure = false)
            {
                IEcucTextualParamValue value;
                EvaluateResultForException(this.TryAddNewEcucTextualParamValue(out value, configure));
                return value;
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucTextualParamValue(out IEcucTextualParamValue value, bool configure = false)
            {
                return TryAddNewGeneric<EcucTextualParamValue, IEcucTextualParamValue>(() => new EcucTextualParamValue((EcucContainerValue)this.Owner), null, out value, configure);
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucTextualParamValue()
            {
                return CheckAddNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ReferenceValuesDescriptor referenceValuesDescriptor;

        [DataContract]
        [GeneratedCode("AR", "")]
        internal class ReferenceValuesDescriptor : ListDescriptor<IEcucAbstractReferenceValue, EcucAbstractReferenceValue>, EcucContainerValueDescriptors.IReferenceValuesDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
#pragma warning disable 0162
                    yield return new CreationDelegate(typeof(IEcucInstanceReferenceValue), () => AddNewEcucInstanceReferenceValue(), CheckAddNewEcucInstanceReferenceValue);
                    yield return new CreationDelegate(typeof(IEcucReferenceValue), () => AddNewEcucReferenceValue(), CheckAddNewEcucReferenceValue);
#pragma warning restore 0162
                }
            }
            [GeneratedCode("AR", "")]
            public IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue(bool configure = false)
            {
                IEcucInstanceReferenceValue value;
                EvaluateResultForException(this.TryAddNewEcucInstanceReferenceValue(out value, configure));
                return value;
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucInstanceReferenceValue(out IEcucInstanceReferenceValue value, bool configure = false)
            {
                return TryAddNewGeneric<EcucInstanceReferenceValue, IEcucInstanceReferenceValue>(() => new EcucInstanceReferenceValue((EcucContainerValue)this.Owner), null, out value, configure);
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucInstanceReferenceValue()
            {
                return CheckAddNewGeneric(null);
            }
        
            [GeneratedCode("AR", "")]
            public IEcucReferenceValue AddNewEcucReferenceValue(bool configure = false)
            {
                IEcucReferenceValue value;
                EvaluateResultForException(this.TryAddNewEcucReferenceValue(out value, configure));
                return value;
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewEcucReferenceValue(out IEcucReferenceValue value, bool configure = false)
            {
                return TryAddNewGeneric<EcucReferenceValue, IEcucReferenceValue>(() => new EcucReferenceValue((EcucContainerValue)this.Owner), null, out value, configure);
            }
        
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewEcucReferenceValue()
            {
                return CheckAddNewGeneric(null);
            }
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IEcucContainerValue, EcucContainerValue> subContainersDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> indexDescriptor;
        
        #endregion
        #region @@@ Constructors @@@
        
        [GeneratedCode("AR", "")]
        public EcucContainerValue(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        static private string DefaultName
        {
            get { return "EcucContainerValue"; }
        }
        
        [GeneratedCode("AR", "")]
        public EcucContainerValue(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        
        [GeneratedCode("AR", "")]
        protected EcucContainerValue(EcucContainerValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region @@@ BaseElement Methods @@@

        ICreateableListDescriptor<IEcucContainerValue> IEcucContainerValueRoot.GetContainersDescriptor()
        {
            return SubContainers;
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new EcucContainerValue(this, newOwner, copyProtocol);
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (ReferenceEquals(descriptor, ParameterValues) ||
                    ReferenceEquals(descriptor, ReferenceValues) ||
                    ReferenceEquals(descriptor, SubContainers))
                {
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }

        #endregion

        #region @@@ GenericARObject overrides @@@

        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!IsSplitable)
            {
                yield break;
            }
            foreach (var splitable in base.GetSplittables())
            {
                yield return splitable;
            }
            foreach (IEcucParameterValue splittable in ParameterValues)
            {
                yield return splittable;
            }
            foreach (IEcucAbstractReferenceValue splittable in ReferenceValues)
            {
                yield return splittable;
            }
            foreach (IEcucContainerValue splittable in SubContainers)
            {
                yield return splittable;
            }
        }
        #endregion
        
        #region @@@ AREntity Methods @@@

#region ===== DefinitionRef =====
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<EcucContainerValueSubtypes.IDefinitionRef> DefinitionRef
        {
            get
            {
                this.definitionRefDescriptor = this.definitionRefDescriptor ?? new ARPropertyDescriptor<EcucContainerValueSubtypes.IDefinitionRef>();
                if (!this.definitionRefDescriptor.IsInitialized)
                {
                    this.definitionRefDescriptor.Initialize(this, DefinitionRefStatic, true, false, false, false);
                    DefinitionRefCustomDescriptor(this.definitionRefDescriptor);
                }
                return this.definitionRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic DefinitionRefStatic
        {
            get
            {
                return EcucContainerValueStatic.DefinitionRef = EcucContainerValueStatic.DefinitionRef ??
                                                                 new PropertyDescriptorStatic(
                                                                     "DefinitionRef");
            }
        }

        private void DefinitionRefCustomDescriptor(ARPropertyDescriptor<EcucContainerValueSubtypes.IDefinitionRef> descriptor)
        {
            descriptor.NeverResolve = true;
        }

#endregion
#region ===== ParameterValues =====
        
        [GeneratedCode("AR", "")]
        public EcucContainerValueDescriptors.IParameterValuesDescriptor ParameterValues
        {
            get
            {
                this.parameterValuesDescriptor = this.parameterValuesDescriptor ?? new ParameterValuesDescriptor();
                if (!this.parameterValuesDescriptor.IsInitialized)
                {
                    this.parameterValuesDescriptor.Initialize(this, ParameterValuesStatic, true, 0, 255, false);
                }
                return this.parameterValuesDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IListDescriptorStatic ParameterValuesStatic
        {
            get
            {
                return EcucContainerValueStatic.ParameterValues = EcucContainerValueStatic.ParameterValues ??
                                                                 new ListDescriptorStatic(
                                                                     "ParameterValues");
            }
        }

#endregion
#region ===== ReferenceValues =====
        
        [GeneratedCode("AR", "")]
        public EcucContainerValueDescriptors.IReferenceValuesDescriptor ReferenceValues
        {
            get
            {
                this.referenceValuesDescriptor = this.referenceValuesDescriptor ?? new ReferenceValuesDescriptor();
                if (!this.referenceValuesDescriptor.IsInitialized)
                {
                    this.referenceValuesDescriptor.Initialize(this, ReferenceValuesStatic, true, 0, 255, false);
                }
                return this.referenceValuesDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IListDescriptorStatic ReferenceValuesStatic
        {
            get
            {
                return EcucContainerValueStatic.ReferenceValues = EcucContainerValueStatic.ReferenceValues ??
                                                                 new ListDescriptorStatic(
                                                                     "ReferenceValues");
            }
        }

#endregion
#region ===== SubContainers =====
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IEcucContainerValue> SubContainers
        {
            get
            {
                this.subContainersDescriptor = this.subContainersDescriptor ?? new CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>();
                if (!this.subContainersDescriptor.IsInitialized)
                {
                    this.subContainersDescriptor.Initialize(this, SubContainersStatic, () => new EcucContainerValue(ElementNameHelper.CreateNewDefaultName(this, "SubContainer"), this), true, 0, 255, false);
                }
                return this.subContainersDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IListDescriptorStatic SubContainersStatic
        {
            get
            {
                return EcucContainerValueStatic.SubContainers = EcucContainerValueStatic.SubContainers ??
                                                                 new ListDescriptorStatic(
                                                                     "SubContainers");
            }
        }

#endregion
#region ===== VariationPoint =====
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
                }
                return this.variationPointDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return EcucContainerValueStatic.VariationPoint = EcucContainerValueStatic.VariationPoint ??
                                                                 new PropertyDescriptorStatic(
                                                                     "VariationPoint");
            }
        }

#endregion
#region ===== Index =====
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> Index
        {
            get
            {
                this.indexDescriptor = this.indexDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.indexDescriptor.IsInitialized)
                {
                    this.indexDescriptor.Initialize(this, IndexStatic, true, false);
                }
                return this.indexDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        static public IPrimitiveDescriptorStatic IndexStatic
        {
            get
            {
                return EcucContainerValueStatic.Index = EcucContainerValueStatic.Index ??
                                                                 new PrimitiveDescriptorStatic(
                                                                     "Index");
            }
        }

#endregion

        #region ===== Methods =====

        public ElementCheckResult CheckAddContainerCopy(IEcucContainerValue entity)
        {
            DoAssert.IfArgumentNull(entity, nameof(entity));
            return CheckIsWriteable();
        }
        
        public IEcucContainerValue AddContainerCopy(IEcucContainerValue entity)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneProtocol protocol = null;
            return AddContainerCopy(entity, ref protocol);
        }

        public IEcucContainerValue AddContainerCopy(IEcucContainerValue entity, ref torneTec.SystemDesk.Entities.EntityFoundation.Core.ICloneProtocol protocol)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                EvaluateResultForException(CheckAddContainerCopy(entity));
            }
            return ((CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>)SubContainers).AddCopy(entity, ref protocol, true);
        }

        public ElementCheckResult CheckMoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            return CheckMoveTo(entity, target);
        }

        public ElementCheckResult TryMoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            var result = CheckMoveContainerTo(entity, target);
            if (result)
            {
                MoveContainerTo(entity, target);
            }
            return result;
        }
        
        public void MoveContainerTo(IEcucContainerValue entity, IEcucContainerValueRoot target)
        {
            EvaluateResultForException(CheckMoveTo(entity, target));
            ((CreateableListDescriptor<IEcucContainerValue, EcucContainerValue>)SubContainers).MoveTo(entity, target.GetContainersDescriptor());
        }
        
        public void MoveParameterTo(IEcucParameterValue entity, IEcucContainerValue target)
        {
            EvaluateResultForException(CheckMoveTo(entity, target));
            ((ParameterValuesDescriptor)ParameterValues).MoveTo(entity, target.ParameterValues);
        }
        
        public void MoveReferenceTo(IEcucAbstractReferenceValue entity, IEcucContainerValue target)
        {
            EvaluateResultForException(CheckMoveTo(entity, target));
            ((ReferenceValuesDescriptor)ReferenceValues).MoveTo(entity, target.ReferenceValues);
        }

        public ElementCheckResult CheckMoveTo(IARObject element, IARObject target)
        {
            var result = CheckIsWriteable() && target.CheckIsWriteable() && CheckMoveBetweenAutosarRoots(element, target);
            IEcucContainerValue source;
            IEcucContainerValue targetContainer;
            if (result && (null != (source = element as IEcucContainerValue)) &&
                null != (targetContainer = target as IEcucContainerValue))
            {
                result = source.IsSubContainer(targetContainer)
                                 ? new ElementCheckResult(DomainModelEcuConfigurationMessages.CannotMoveElementToDestinationlistMessage,
                                                          () =>
                                                          new CannotMoveElementToDestinationlistException())
                                 : ElementCheckResult.Empty;
            }
            if (result && this != element.Owner)
            {
                return new ElementCheckResult(DomainModelEcuConfigurationMessages.CannotMoveElementToDestinationlistMessage,
                                              () =>
                                              new CannotMoveElementToDestinationlistException());
            }
            return result;
        }

        public bool IsSubContainer(IEcucContainerValue subContainer)
        {
            return null != subContainer && (ReferenceEquals(subContainer, this) ||
                                            IsSubContainer(subContainer.Owner as IEcucContainerValue));
        }

        public void SortValuesAccordingToAutosarSpecification()
        {
            EcucAutosarSpecSorting.SortContainerValues(SubContainers);
            EcucAutosarSpecSorting.SortParameterValues(ParameterValues);
            EcucAutosarSpecSorting.SortReferenceValues(ReferenceValues);
            foreach (var subContainer in SubContainers)
            {
                subContainer.SortValuesAccordingToAutosarSpecification();
            }
        }
        #endregion

        #endregion

        #region @@@ SWS Code Generator @@@



        #endregion

        #region @@@ Read/Write XML @@@



        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // NOTE: Check and unregister non split child elements
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // INDEX
            System.Xml.Linq.XElement xml;
            if (null != (xml = node.Element(node.Name.Namespace + "INDEX")))
            {
                Index.Set(XmlReaderHelper.ReadCustomUInt(xml, this));
            }
            else if (clearNonSplits)
            {
                Index.Set(null);
            }
            
            // DEFINITION-REF
            string path, dest, id;
            if (null != (xml = node.Element(node.Name.Namespace + "DEFINITION-REF")))
            {
                DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xml, out path, out dest, out uint? keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits && null != DefinitionRef.Value)
            {
                DefinitionRef.Clear();
            }

            // PARAMETER-VALUES
            if (clearNonSplits)
            {
                ParameterValues.Clear();
            }
            if (null != (xml = node.Element(node.Name.Namespace + "PARAMETER-VALUES")))
            {
                foreach (System.Xml.Linq.XElement readNode in xml.Elements())
                {
                    switch (readNode.Name.LocalName)
                    {
                        case "ECUC-ADD-INFO-PARAM-VALUE":
                            ((ARObject)ParameterValues.AddNewEcucAddInfoParamValue()).ReadFromXml(readNode, ref atElement, protocol); // STANDARD
                            break;
                        case "ECUC-NUMERICAL-PARAM-VALUE":
                            ((ARObject)ParameterValues.AddNewEcucNumericalParamValue()).ReadFromXml(readNode, ref atElement, protocol); // STANDARD
                            break;
                        case "ECUC-TEXTUAL-PARAM-VALUE":
                            ((ARObject)ParameterValues.AddNewEcucTextualParamValue()).ReadFromXml(readNode, ref atElement, protocol); // STANDARD
                            break;
                    }
                }
            }

            // REFERENCE-VALUES
            if (clearNonSplits)
            {
                ReferenceValues.Clear();
            }
            if (null != (xml = node.Element(node.Name.Namespace + "REFERENCE-VALUES")))
            {
                foreach (System.Xml.Linq.XElement readNode in xml.Elements())
                {
                    switch (readNode.Name.LocalName)
                    {
                        case "ECUC-INSTANCE-REFERENCE-VALUE":
                            ((ARObject)ReferenceValues.AddNewEcucInstanceReferenceValue()).ReadFromXml(readNode, ref atElement, protocol); // STANDARD
                            break;
                        case "ECUC-REFERENCE-VALUE":
                            ((ARObject)ReferenceValues.AddNewEcucReferenceValue()).ReadFromXml(readNode, ref atElement, protocol); // STANDARD
                            break;
                    }
                }
            }

            // SUB-CONTAINERS
            if (null != (xml = node.Element(node.Name.Namespace + "SUB-CONTAINERS")))
            {
                ReferrablesDictionary referrablesDictionary =
                    ReferrablesDictionary.InitializeSplittable(SubContainers);
                int xmlIndex = 0;
                int internalIndex = 0;
                foreach (System.Xml.Linq.XElement multipleNode in xml.Elements(xml.Name.Namespace + "ECUC-CONTAINER-VALUE"))
                {
                    ARObject element = referrablesDictionary.TryGetByKey(
                    ParseSplitKey(this, multipleNode), ref internalIndex);
                    if (null == element)
                    {
                        element = (ARObject)SubContainers.AddNew();
                        ((IIdentifiable)element).Uuid.Set(null);
                        referrablesDictionary.AddSplittable((ISplitCarrier)element);
                    }
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(multipleNode, ref atElement, protocol);

                    if (false == SubContainers.IsDefaultSorting && xmlIndex != internalIndex
                        && SubContainers.TryMove((IEcucContainerValue)element, xmlIndex))
                    {
                        referrablesDictionary.Move(internalIndex, xmlIndex);
                    }
                    xmlIndex += 1;
                }
            }

            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(SubContainers);
            }

            // VARIATION-POINT
            if (null != (xml = node.Element(node.Name.Namespace + "VARIATION-POINT")))
            {
                if (null == VariationPoint.Value)
                {
                    VariationPoint.SetNew();
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(xml, ref atElement, protocol);
            }
            else if (clearNonSplits && null != VariationPoint.Value)
            {
                VariationPoint.Clear();
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null ||
                             ReferenceEquals(MainSplitCarrierRef.Value, autosarProjectFile) || false == IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            // INDEX
            if (Index.Value != null && writeNonSplits)
            {
                writer.WriteElementString(
                    "INDEX",Index.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            // DEFINITION-REF
            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || null != splitKeyList && splitKeyList.Contains(DefinitionRef)))
            {
                XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
            }
            // PARAMETER-VALUES
            if (ParameterValues.Count > 0 && (IsSplitable == false || autosarProjectFile == null ||
                ParameterValues.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
            {
                writer.WriteStartElement("PARAMETER-VALUES");
                foreach (IEcucParameterValue multipleElement in ParameterValues)
                {
                    if (multipleElement.GetType() == typeof(EcucAddInfoParamValue))
                    {
                        if (IsSplitable == true && autosarProjectFile != null &&
                            multipleElement.BelongsToAutosarProjectFile(autosarProjectFile) == false)
                        {
                            continue;
                        }
                        writer.WriteStartElement("ECUC-ADD-INFO-PARAM-VALUE");
                    }
                    else if (multipleElement.GetType() == typeof(EcucNumericalParamValue))
                    {
                        if (IsSplitable == true && autosarProjectFile != null &&
                            multipleElement.BelongsToAutosarProjectFile(autosarProjectFile) == false)
                        {
                            continue;
                        }
                        writer.WriteStartElement("ECUC-NUMERICAL-PARAM-VALUE");
                    }
                    else if (multipleElement.GetType() == typeof(EcucTextualParamValue))
                    {
                        if (IsSplitable == true && autosarProjectFile != null &&
                            multipleElement.BelongsToAutosarProjectFile(autosarProjectFile) == false)
                        {
                            continue;
                        }
                        writer.WriteStartElement("ECUC-TEXTUAL-PARAM-VALUE");
                    }
                    multipleElement.WriteToXml(writer, autosarProjectFile, true, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // REFERENCE-VALUES
            if (ReferenceValues.Count > 0 && (IsSplitable == false || autosarProjectFile == null ||
                ReferenceValues.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
            {
                writer.WriteStartElement("REFERENCE-VALUES");
                foreach (IEcucAbstractReferenceValue multipleElement in ReferenceValues)
                {
                    if (multipleElement.GetType() == typeof(EcucInstanceReferenceValue))
                    {
                        if (IsSplitable == true && autosarProjectFile != null &&
                            multipleElement.BelongsToAutosarProjectFile(autosarProjectFile) == false)
                        {
                            continue;
                        }
                        writer.WriteStartElement("ECUC-INSTANCE-REFERENCE-VALUE");
                    }
                    else if (multipleElement.GetType() == typeof(EcucReferenceValue))
                    {
                        if (IsSplitable == true && autosarProjectFile != null &&
                            multipleElement.BelongsToAutosarProjectFile(autosarProjectFile) == false)
                        {
                            continue;
                        }
                        writer.WriteStartElement("ECUC-REFERENCE-VALUE");
                    }
                    multipleElement.WriteToXml(writer, autosarProjectFile, true, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // SUB-CONTAINERS
            if (SubContainers.Count > 0 && (IsSplitable == false || autosarProjectFile == null ||
                SubContainers.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
            {
                writer.WriteStartElement("SUB-CONTAINERS");
                foreach (IEcucContainerValue multipleElement in SubContainers)
                {
                    if (IsSplitable == false || autosarProjectFile == null || multipleElement.BelongsToAutosarProjectFile(autosarProjectFile))
                    {
                        writer.WriteStartElement("ECUC-CONTAINER-VALUE");
                        multipleElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
            // VARIATION-POINT
            if (VariationPoint.Value != null && (writeNonSplits || null != splitKeyList && splitKeyList.Contains(VariationPoint)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
        #endregion

        #region @@@ Member Access @@@



        #endregion

        #region @@@ Splittable Carrier Interface @@@

        #region @@@ AutosarProjectFileRefs Descriptor @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return EcucContainerValueStatic.AutosarProjectFileRefs = EcucContainerValueStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
            }
        }

        #endregion

        #region @@@ ActiveSplitCarrierRef Descriptor @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return EcucContainerValueStatic.ActiveSplitCarrierRef = EcucContainerValueStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
            }
        }

        #endregion

        #region @@@ MainSplitCarrierRef Descriptor @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return EcucContainerValueStatic.MainSplitCarrierRef = EcucContainerValueStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
            }
        }

        #endregion

        #region @@@ ReadableSplitKey Descriptor @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return EcucContainerValueStatic.ReadableSplitKey = EcucContainerValueStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
            }
        }

        [EntityFoundation.FoundationAttributes.TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        #endregion

        #region @@@ UniqueAutosarProjectFileAssignment Descriptor @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
                                      this,
                                      CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                                      () => HasUniqueAutosarProjectFile());
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
            }
        }

        [EntityFoundation.FoundationAttributes.TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion

        #region @@@ Split Carrier Methods @@@

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !IsSplitable)
            {
                return AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, (ISplittable)null, Guid.Empty);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get { return Owner as ISplitCarrier; }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Add(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            AutosarProjectFileRefs.Remove(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return AutosarProjectFileRefs;
        }

        #endregion

        #region Custom

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (IsSplitable == true)
            {
                // NOTE: Initialize my GeneratedIdentifiablePoints and bare members only
                // All containees must be capable of initializing themselves
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        #endregion

        #region Custom

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile splitCarrier in GetAutosarProjectFileRefs())
            {
                // NOTE: Needed to delete now unsplitable splits correctly
                splitCarrier.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, (IBaseElement)this);
            }
            base.DeleteElement();
        }

        #endregion

        #region Custom

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            AutosarProjectFileRefs.Clear();
        }

        #endregion

        #region Custom

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (null != Owner && IsSplitable)
            {
                // NOTE: Need the info what is split below... the sub containers
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        #endregion

        #region Custom

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (IsSplitable == true)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        #endregion

        #endregion
        #region @@@ Splittable Interface @@@

        #region Custom

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Index))
            {
                Index.Set(null);
            }
            if (!splitKeyList.Contains(DefinitionRef))
            {
                DefinitionRef.Clear();
            }
            if (!splitKeyList.Contains(VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        #endregion

        #region Custom

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            bool baseHasNonSplits = base.HasNonSplits(node, splitKeyList);
            if (baseHasNonSplits)
            {
                return true;
            }
            if(!splitKeyList.Contains("INDEX")
          &&null != node.Element(node.Name.Namespace + "INDEX")
            ||
            !splitKeyList.Contains("DEFINITION-REF")
          &&null != node.Element(node.Name.Namespace + "DEFINITION-REF")
            ||
        !splitKeyList.Contains("VARIATION-POINT")
              &&null != node.Element(node.Name.Namespace + "VARIATION-POINT"))
            {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            bool baseHasNonSplits = base.HasNonSplits(splitKeyList);
            if (baseHasNonSplits)
            {
                return true;
            }
            if(!splitKeyList.Contains(Index) && null != Index.Value
            ||
            !splitKeyList.Contains(DefinitionRef) && null != DefinitionRef.Value
            ||
            !splitKeyList.Contains(VariationPoint) && null != VariationPoint.Value)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Custom

        public override bool IsSplitable
        {
            get { return null != Owner && Owner.IsSplitable; }
        }

        #endregion

        #region Custom

        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(DefinitionRef);
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        #endregion

        #region Custom

        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string key = string.Empty;
            {
                string value;
                if (!string.IsNullOrEmpty(value = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "DEFINITION-REF"))))
                {
                    key = value;
                }
            }
            key += ",";
            {
                string value;
                if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
                {
                    key += value;
                }
            }
            {
                string value;
                if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
                {
                    key += "," + value;
                }
            }
            return key.All(i => i == ',')
                       ? string.Empty
                       : key;
        }

        #endregion

        #region Custom

        public override string SplitKey()
        {
            string key = string.Empty;
            {
                string value;
                if (!string.IsNullOrEmpty(value = DefinitionRef.AUTOSARReference.AbsolutePath()))
                {
                    key = value;
                }
            }
            key += ",";
            {
                string value;
                if (!string.IsNullOrEmpty(value = ShortName.Value))
                {
                    key += value;
                }
            }
            {
                string value;
                if (!string.IsNullOrEmpty(value = VariationPoint.Value?.ShortLabel.Value))
                {
                    key += "," + value;
                }
            }
            return key.All(i => i == ',')
                       ? string.Empty
                       : key;
        }
        #endregion
        #endregion
        #region @@@ Special Handling @@@

        #region SplittableCarrier
        #endregion

        #region Splittables

        #region Custom

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
                ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        #endregion

        #endregion
        #region ISplittable

        #region Custom

        public override string InternalReadableSplitKey()
        {
            return string.Join(",", GetSplitKeyElements());
        }

        #endregion

        #region Custom

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if (null != VariationPoint.Value)
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }

        #endregion

        #region Custom

        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach(var i in base.SplittableListDescriptors)
                {
                    yield return i;
                }
                yield return ParameterValues;
                yield return ReferenceValues;
                yield return SubContainers;
            }
        }

        #endregion

        #region Custom

        private IEnumerable<string> GetSplitKeyElements()
        {
            string value;
            if (!string.IsNullOrEmpty(value = DefinitionRef.AUTOSARReference.AbsolutePath()))
            {
                yield return value.Split('/').Last();
            }
            yield return ShortName.Value;
            if (!string.IsNullOrEmpty(value = VariationPoint.Value?.ShortLabel.Value))
            {
                yield return value;
            }
        }

        #endregion

        #endregion
        #endregion

    }
}
