using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;
using EcucParameterValueSubtypes = torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucParameterValueSubtypes;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    [DataContract(IsReference = true)]
    [ContextIDAttribute(Context.SoftwareModels, 1000, 178)]
    public abstract class EcucParameterValue : ARObject, IEcucParameterValue
    {
        public abstract string GetValueSortKey();

        /// <summary>
        /// Customizes the returned key to be used to identify the element.
        /// </summary>
        /// <returns>The key of the element</returns>
        public override string InternalReadableSplitKey()
        {
            return string.Join(",", GetReadableSplitKeyStringValues());
        }

        /// <summary>
        /// Returns key string values, that compose the split key.
        /// </summary>
        private IEnumerable<string> GetReadableSplitKeyStringValues()
        {
            string arPath = this.DefinitionRef.AUTOSARReference.AbsolutePath();

            if (!string.IsNullOrEmpty(arPath))
            {
                yield return arPath.Split('/').Last();
            }

            string variantName = this.VariationPoint.Value?.ShortLabel.Value;

            if (!string.IsNullOrEmpty(variantName))
            {
                yield return variantName;
            }
        }

        [GeneratedCode("AR", "")]
        public EcucParameterValue(BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucParameterValue(EcucParameterValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base((ARObject)source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> definitionRefDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> isAutoValueDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> DefinitionRef
        {
            get
            {
                definitionRefDescriptor = definitionRefDescriptor ?? new ARPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef>();
                if (!definitionRefDescriptor.IsInitialized)
                {
                    definitionRefDescriptor.Initialize(this, DefinitionRefStatic, true, false, false);
                    DefinitionRefCustomDescriptor(definitionRefDescriptor);
                }

                return definitionRefDescriptor;
            }
        }

        /// <summary>
        /// IPropertyDescriptorStatic information for DefinitionRef
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DefinitionRefStatic
        {
            get { return EcucParameterValueStatic.DefinitionRef = EcucParameterValueStatic.DefinitionRef ?? new PropertyDescriptorStatic("DefinitionRef"); }
        }

        private static void DefinitionRefCustomDescriptor(ARPropertyDescriptor<EcucParameterValueSubtypes.IDefinitionRef> descriptor)
        {
            descriptor.NeverResolve = true;
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<IAnnotation, Annotation>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.Annotation(this), true, 0, 255, false, null);
                }

                return annotationsDescriptor;
            }
        }

        /// <summary>
        /// IListDescriptorStatic information for Annotations
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AnnotationsStatic
        {
            get { return EcucParameterValueStatic.Annotations = EcucParameterValueStatic.Annotations ?? new ListDescriptorStatic("Annotations"); }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsAutoValue
        {
            get
            {
                isAutoValueDescriptor = isAutoValueDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!isAutoValueDescriptor.IsInitialized)
                {
                    isAutoValueDescriptor.Initialize(this, IsAutoValueStatic, true, false, null);
                }

                return isAutoValueDescriptor;
            }
        }

        /// <summary>
        /// IPrimitiveDescriptorStatic information for IsAutoValue
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsAutoValueStatic
        {
            get { return EcucParameterValueStatic.IsAutoValue = EcucParameterValueStatic.IsAutoValue ?? new PrimitiveDescriptorStatic("IsAutoValue"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null);
                }

                return variationPointDescriptor;
            }
        }

        /// <summary>
        /// IPropertyDescriptorStatic information for VariationPoint
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get { return EcucParameterValueStatic.VariationPoint = EcucParameterValueStatic.VariationPoint ?? new PropertyDescriptorStatic("VariationPoint"); }
        }

        /// <summary>
        /// Read the content of the child tag from the given Xml element, if the tag matches the model.
        /// </summary>
        /// <param name="node">XElement representing the container element to read from</param>
        /// <param name="atElement">Element counter</param>
        /// <param name="protocol">Protocol of the AUTOSAR Xml reading</param>
        /// <param name="clearNonSplits">Specifies whether the XML-read operation overwrites non-split data of categories that are used for detecting conflicting configurations; if false, found non-split configurations are overwritten but missing non-split configurations are not deleted</param>
        [GeneratedCode("AR", "")]
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int replaceFirst = 0;
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "DEFINITION-REF")) != null)
            {
                string path, dest;
                uint? keyOrder;
                string id;
                this.DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else
            {
                if (clearNonSplits && this.DefinitionRef.Value != null)
                {
                    this.DefinitionRef.Clear();
                }
            }

            if ((childNode = node.Element(node.Name.Namespace + "ANNOTATIONS")) != null)
            {
                replaceFirst = clearNonSplits ? 0 : this.Annotations.Count;
                foreach (XElement tempChild in childNode.Elements(childNode.Name.Namespace + "ANNOTATION"))
                {
                    if (this.Annotations.Count == replaceFirst)
                        ((ARObject)this.Annotations.AddNew()).ReadFromXml(tempChild, ref atElement, protocol);
                    else
                        ((ARObject)this.Annotations.ElementAt(replaceFirst)).ReadFromXml(tempChild, ref atElement, protocol);

                    replaceFirst++;
                }
            }
            else
                replaceFirst = 0;

            while (clearNonSplits && this.Annotations.Count > replaceFirst)
                this.Annotations.Last().Delete();

            if ((childNode = node.Element(node.Name.Namespace + "IS-AUTO-VALUE")) != null)
            {
                this.IsAutoValue.Set((Boolean)childNode);
            }
            else
            {
                if (clearNonSplits)
                {
                    this.IsAutoValue.Set(null);
                }
            }

            if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                    this.VariationPoint.SetNew();

                ((ARObject)this.VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol);
            }
            else
            {
                if (clearNonSplits && this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!String.IsNullOrEmpty(this.DefinitionRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.DefinitionRef))
                    XmlReaderHelper.WriteObjectReference(writer, this.DefinitionRef.AUTOSARReference, "DEFINITION-REF");
            }

            if (this.Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation autosarElement in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    autosarElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList: null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.IsAutoValue.Value.HasValue & writeNonSplits)
                writer.WriteElementString("IS-AUTO-VALUE", this.IsAutoValue.Value.Value ? "true" : "false");

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList: null);
                    writer.WriteEndElement();
                }
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> autosarProjectFileRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Splitting
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> AutosarProjectFileRef
        {
            get
            {
                autosarProjectFileRefDescriptor = autosarProjectFileRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!autosarProjectFileRefDescriptor.IsInitialized)
                    autosarProjectFileRefDescriptor.Initialize(this, AutosarProjectFileRefStatic);
                return autosarProjectFileRefDescriptor;
            }
        }

        /// <summary>
        /// Splitting
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic AutosarProjectFileRefStatic => EcucParameterValueStatic.AutosarProjectFileRef = EcucParameterValueStatic.AutosarProjectFileRef ?? new PropertyDescriptorStatic("AutosarProjectFileRef");

        /// <summary>
        /// readable split keys for list properties
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                return readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// readable split keys for list properties
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => EcucParameterValueStatic.ReadableSplitKey = EcucParameterValueStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");

        /// <summary>
        /// Returns the <see cref="IAutosarProjectFile"/>s referenced in this <see cref="ISplit"/>
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (GetAutosarProjectFile() == null)
                yield break;
            yield return GetAutosarProjectFile();
        }

        /// <summary>
        /// States that, at each given time, exactly one <see cref="IAutosarProjectFile"/> is responsible for defining the <see cref="ISplit"/>
        /// </summary>
        /// <returns>Boolean value representing whether the <see cref="IAutosarProjectFile"/> is unique for the currently referenced <see cref="ISplit"/> or not</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return true;
        }

        /// <summary>
        /// States whether this split is referenced by a given <see cref="IAutosarProjectFile"/>
        /// </summary>
        /// <param name="file">AutosarProjectFile</param>
        /// <returns>Bool value</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Move this split element from a given <see cref="IAutosarProjectFile"/> to different <see cref="IAutosarProjectFile"/>
        /// </summary>
        /// <remarks>This operation applies to elements whose splitting is based on only one single aspect and is therefore unambiguous</remarks>
        /// <param name="source">Project file</param>
        /// <param name="target">Target file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Check whether the splittable can be moved from a source to a target
        /// </summary>
        /// <param name="source">Project file</param>
        /// <param name="target">Target file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Move all sub-splits, dependent splits and parents to the <see cref="IAutosarProjectFile"/> passed as argument, also removing them from all other <see cref="IAutosarProjectFile"/>s
        /// </summary>
        /// <param name="target">Target file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Check whether the given <see cref="IAutosarProjectFile"/> can be set as the owner of this element.
        /// </summary>
        /// <param name="target">Project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Returns the <see cref="ISplitCarrier"/> that is directly responsible for this element, <code>null</code> otherwise.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRef.Set(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            if (this.AutosarProjectFileRef.Value == target)
            {
                this.AutosarProjectFileRef.Clear();
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRef.Value != null)
                yield return this.AutosarProjectFileRef.Value;
            yield break;
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void InternalInitAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRef.Set(target);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFile()
        {
            if (this.AutosarProjectFileRef.Value != null)
                return this.AutosarProjectFileRef.Value;

            return OwnerSplitCarrier?.GetAutosarProjectFileRefs().FirstOrDefault();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            this.GetAutosarProjectFile()?.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRef.Set((IAutosarProjectFile)null);
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        public override bool IsSplitable => this.Owner != null && this.Owner.IsSplitable;
    }
}
