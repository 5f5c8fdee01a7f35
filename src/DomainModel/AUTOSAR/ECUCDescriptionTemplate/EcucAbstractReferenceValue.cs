namespace torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.Collections.Specialized;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.SystemDesk.DomainModel.EntityFoundation;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// AUTOSAR 4.4.0
    /// Package EcucConfigurationValuesTemplate
    /// abstract class EcucAbstractReferenceValue
    /// </summary>
    [ContextIDAttribute(Context.SoftwareModels, 1000, 183)]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public abstract class EcucAbstractReferenceValue : ARObject, IEcucAbstractReferenceValue
    {
        /// <summary>
        /// Override of GetValueSortKey in ReferenceValue
        /// </summary>
        public abstract string GetValueSortKey();

        /// <summary>
        /// Returns a string that will be used for display (in other places in the way
        /// the string is given back from this function). If empty, this function
        /// must be left out. It will be called only if the ReadAbleSplitKey attribute
        /// is set.
        /// </summary>
        public override string InternalReadableSplitKey()
        {
            return string.Join(",",
               this.GetReadableElements());
        }

        /// <summary>
        /// Returns the last path segment of the definition reference and the short label
        /// of the variation point, each only if it is not empty.
        /// </summary>
        private IEnumerable<string> GetReadableElements()
        {
            string absolutePath = DefinitionRef.AUTOSARReference.AbsolutePath();
            if (!string.IsNullOrEmpty(absolutePath))
            {
                yield return absolutePath.Split('/').Last();
            }
            string shortLabel = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {
                yield return shortLabel;
            }
        }

        #region AR specific Constructors

        /// <summary/>
        [GeneratedCode("AR", "")]
        public EcucAbstractReferenceValue(BaseElement owner) 
              : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected EcucAbstractReferenceValue(EcucAbstractReferenceValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region AR specific Methods

        #region AR specific Methods for Property DefinitionRef

        /// <summary>
        /// Element property descriptor for the object reference
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue= false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> definitionRefDescriptor;
        /// <summary>
        /// Property is the ref to the definition in the ECUC definition model.
        ///       It determines the semantics of the instantiated element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> DefinitionRef
        {
            get 
            {
                definitionRefDescriptor = definitionRefDescriptor
                    ?? new ARPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef>();
                if (!definitionRefDescriptor.IsInitialized)
                {
                    definitionRefDescriptor.Initialize(
                        this,
                        DefinitionRefStatic,
                        true, false, false, false, null, null);
                    DefinitionRefCustomDescriptor(definitionRefDescriptor);
                }
                return definitionRefDescriptor; 
            }
        }

        /// <summary>
        /// Static version of property DefinitionRef for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DefinitionRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucAbstractReferenceValueStatic.DefinitionRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("DefinitionRef");
                    EcucAbstractReferenceValueStatic.DefinitionRef = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Settings and methods of the descriptor (no standard members)
        /// </summary>
        private void DefinitionRefCustomDescriptor
          (ARPropertyDescriptor<EcucAbstractReferenceValueSubtypes.IDefinitionRef> descriptor)
        {
          descriptor.NeverResolve = true;
        }
        #endregion

        #region AR specific Methods for Property Annotations

        /// <summary>
        /// Element descriptor for a content element in a list
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.IAnnotation, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.Annotation> annotationsDescriptor;
        /// <summary>
        /// Property Element descriptor
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.IAnnotation> Annotations
        {
            get 
            { 
                annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.IAnnotation, torneTec.SystemDesk.DomainModel.AUTOSAR.Documentation.Annotation.Annotation>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    annotationsDescriptor.Initialize(
                        this,
                        AnnotationsStatic,
                        () => 
                        {
                            return new Documentation.Annotation.Annotation(this);
                        }, true, 0, 255, false);
                }
                return annotationsDescriptor; 
            }
        }

        /// <summary>
        /// Static version of property Annotations for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic AnnotationsStatic
        {
            get
            {
                IListDescriptorStatic result = EcucAbstractReferenceValueStatic.Annotations;
                if (result == null)
                {
                    result = new ListDescriptorStatic("Annotations");
                    EcucAbstractReferenceValueStatic.Annotations = result;
                }
                return result;
            }
        }
        #endregion

        #region AR specific Methods for Property IsAutoValue

        /// <summary>
        /// Element property descriptor for the primitive variables
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> isAutoValueDescriptor;

        /// <summary>
        /// Property is a flag determining whether the value is defined manually by the user or
        ///       automatically by the mapping to the actual definition (default = false).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> IsAutoValue
        {
            get 
            {
                isAutoValueDescriptor = isAutoValueDescriptor
                    ?? new PrimitiveDescriptor<bool?>();
                if (!isAutoValueDescriptor.IsInitialized)
                {
                    isAutoValueDescriptor.Initialize(
                        this,
                        IsAutoValueStatic,
                        true, false, null);
                }
                return isAutoValueDescriptor; 
            }
        }

        /// <summary>
        /// Static version of property IsAutoValue for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IsAutoValueStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = EcucAbstractReferenceValueStatic.IsAutoValue;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("IsAutoValue");
                    EcucAbstractReferenceValueStatic.IsAutoValue = result;
                }
                return result;
            }
        }
        #endregion

        #region AR specific Methods for Property VariationPoint

        /// <summary>
        /// Element descriptor for a content element in a list
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;
        /// <summary>
        /// This allows variability on a base model.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get 
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(
                        this,
                        VariationPointStatic,
                        () => 
                        {
                            return new VariationPoint(this);
                        }, true, false);
                }
                return variationPointDescriptor; 
            }
        }

        /// <summary>
        /// Static version of property VariationPoint for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucAbstractReferenceValueStatic.VariationPoint;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("VariationPoint");
                    EcucAbstractReferenceValueStatic.VariationPoint = result;
                }
                return result;
            }
        }
        #endregion
        #endregion
        #region AR ReadFromXml + WriteToXml
        /// <summary>
        /// ReadFromXml
        /// </summary>
        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var annotationNodes = default(IEnumerable<XElement>);
            var childNode = default(XElement);

            int annotationIndex = 0;
            childNode = node.Element(node.Name.Namespace + "DEFINITION-REF");
            if (childNode != null)
            {
                string path;
                string dest;
                uint? keyOrder;
                string id;
                DefinitionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out dest, out keyOrder, out id), path, dest, keyOrder, id);
            }
            else if (clearNonSplits)
            {
                if (DefinitionRef.Value != null)
                {
                    DefinitionRef.Clear();
                }
            }
            childNode = node.Element(node.Name.Namespace + "ANNOTATIONS");
            if (childNode != null) 
            {
                annotationIndex = clearNonSplits
                    ? 0
                    : Annotations.Count;
                annotationNodes = childNode.Elements(childNode.Name.Namespace + "ANNOTATION");
                foreach (var element in annotationNodes)
                {
                    if (Annotations.Count == annotationIndex)
                    {
                        Annotations.AddNew(false).ReadFromXml(element, ref atElement, protocol);
                    }
                    else
                    {
                        Annotations.ElementAt(annotationIndex).ReadFromXml(element, ref atElement, protocol);
                    }
                    annotationIndex++;
                }
            }
            while (clearNonSplits && Annotations.Count > annotationIndex)
            {
                Annotations.Last().Delete();
            }
            childNode = node.Element(node.Name.Namespace + "IS-AUTO-VALUE");
            if (childNode != null)
            {
                IsAutoValue.Set((bool?)childNode);
            }
            else if (clearNonSplits)
            {
                IsAutoValue.Set(null);
            }
            childNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (childNode != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                VariationPoint.Value.ReadFromXml(childNode, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// WriteToXml
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(DefinitionRef.AUTOSARReference.ExportInformation.Path))
            {
                if(writeNonSplits || splitKeyList != null && splitKeyList.Contains(DefinitionRef))
                {
                    XmlReaderHelper.WriteObjectReference(writer, DefinitionRef.AUTOSARReference, "DEFINITION-REF");
                }
            }
            if(Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach(var element in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if(IsAutoValue.Value != null & writeNonSplits)
            {
                writer.WriteElementString("IS-AUTO-VALUE", IsAutoValue.Value.Value ? "true" : "false");
            }
            if(VariationPoint.Value != null)
            {
                if(writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion

        #region AR autosarProjectFileRef

        /// <summary>
        /// Element property descriptor for the object reference
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue= false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefDescriptor;
        /// <summary>
        /// Reference to the SWCDESC file which changes this element
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRef
        {
            get 
            {
                autosarProjectFileRefDescriptor = autosarProjectFileRefDescriptor
                    ?? new ORPropertyDescriptor<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!autosarProjectFileRefDescriptor.IsInitialized)
                {
                    autosarProjectFileRefDescriptor.Initialize(
                        this, 
                        AutosarProjectFileRefStatic,
                        false, 
                        false);
                }
                return autosarProjectFileRefDescriptor; 
            }
        }

        /// <summary>
        /// Static version of property AutosarProjectFileRef for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic AutosarProjectFileRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = EcucAbstractReferenceValueStatic.AutosarProjectFileRef;
                if (result == null)
                {
                    result = new PropertyDescriptorStatic("AutosarProjectFileRef");
                    EcucAbstractReferenceValueStatic.AutosarProjectFileRef = result;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns all Autosar File Containers which contain this Elements or its splits
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if(GetAutosarProjectFile() == null)
            {
                yield break;
            }
            yield return GetAutosarProjectFile();
        }

        /// <summary>
        /// Checks if the element only has one unique Autosar File Container
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return true;
        }

        /// <summary>
        /// Checks if the element is in the given file only
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves this element and its splits to another file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Checks if this element and its splits can be moved to another file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this element only to another file and deletes the splits.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks if this element only can be moved to another file.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Returns the Owner of this element as ISplitCarrier.
        /// If the cast does fail, null is returned.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier { get { return Owner as ISplitCarrier; } }

        /// <summary>
        /// Sets the AutosarProjectFileRef without backup for one file only; tool generated methods.
        /// </summary>
        /// <remarks>Is called in the PackageDescriptorTypeList.</remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            AutosarProjectFileRef.Set(target);
        }

        /// <summary>
        /// Removes the AutosarProjectFileRef without backup for one file only; tool generated methods.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            if(AutosarProjectFileRef.Value == target)
            {
                AutosarProjectFileRef.Clear();
            }
        }

        /// <summary>
        /// Gets the AutosarProjectFileRef without backup for one file only; tool generated methods.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRef.Value != null)
            {
                yield return AutosarProjectFileRef.Value;
            }
            yield break;
        }

        /// <summary>
        /// The behavior to set the AutosarProjectFileRef without backup; tool generated methods.
        /// </summary>
        /// <remarks> Is called from the DeSerialization of the AutosarProject</remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void InternalInitAutosarProjectFileRef(global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            this.AutosarProjectFileRef.Set(target);
        }

        /// <summary>
        /// Returns the IAutosarProjectFile of the given element; tool generated methods.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFile()
        {
            if(AutosarProjectFileRef.Value != null)
            {
                return AutosarProjectFileRef.Value;
            }
            if(OwnerSplitCarrier == null)
            {
                return null;
            }
            return OwnerSplitCarrier.GetAutosarProjectFileRefs().FirstOrDefault();
        }

        /// <summary>
        /// The initialization of the AutosarProjectFileRef, it sets the AutosarProjectFileRef property.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if(IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes the Element and removes all splits.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            this.GetAutosarProjectFile()?.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            base.DeleteElement();
        }

        /// <summary>
        /// The custom initialization after a cloning the element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            // The AUTOSAR project file ref assigment will not be copied
            // per default, because a copied element is always in the same file.
            AutosarProjectFileRef.Set((global::torneTec.SystemDesk.DomainModel.EntityFoundation.IAutosarProjectFile)null);
        }

        /// <summary>
        /// Overrides the handling of the split asignment if the owner is changed, it stores the split assignments
        /// until the element is again placed into a file folder or is deleted.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if(Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Checks if the element is/should be splitable; tool generated
        /// </summary>
        public override bool IsSplitable
        {
            // Check, if this element is splitable: needs EcucAbstractReferenceValue container !
            get
            {
                return Owner != null && Owner.IsSplitable;
            }
        }
        #endregion

        #region AR ReadableSplitKey
        /// <summary>
        /// Element property descriptor for the readable split key
        /// </summary>
        [TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Internal implementation of property descriptor ReadableSplitKey
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(
                        this,
                        ReadableSplitKeyStatic,
                        InternalReadableSplitKey,
                        false,
                        InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }

        /// <summary>
        /// Static version of property ReadableSplitKey for static reasons like DescriptorTypeList.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result = EcucAbstractReferenceValueStatic.ReadableSplitKey;
                if (result == null)
                {
                    result = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    EcucAbstractReferenceValueStatic.ReadableSplitKey = result;
                }
                return result;
            }
        }
        #endregion
    }
}
