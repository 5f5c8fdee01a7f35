using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Linq;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.SystemDesk.DomainModel.AUTOSAR;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.EntityFoundation;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.SystemDesk.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Xml;

namespace torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior
{
    /// ----------------------------------------------------------------------------------------
    /// BswApiOptions 
    /// Represents the API options of a BswModuleBehavior
    /// ----------------------------------------------------------------------------------------
    [ContextID(Context.SoftwareModels,1000,205)]
    [DataContract(IsReference = true)]
    public abstract partial class BswApiOptions : ARObject, IBswApiOptions
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?>? enableTakeAddressDescriptor;

        /// <summary>
        /// The constructor of the BswApiOptions with the owner element.
        /// </summary>
        /// <param name="owner">The owner element of the new created entity.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public BswApiOptions(BaseElement? owner) : base(owner)
        {
        }
        
        /// <summary> 
        /// Initializes a new instance of the <see cref="BswApiOptions "/> class, taking a source object of the same type.
        /// This constructor is used for copying purposes.        
        /// </summary>
        /// <param name="source">The source entity.</param>  
        /// <param name="newOwner">The new owner of the copied element.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected BswApiOptions(BswApiOptions source,  IBaseElement? newOwner, ICopyProtocol copyProtocol) : base(source, newOwner,  copyProtocol)
        {
        }

        #region Descriptor Properties

        /// <summary>
        /// Descriptor for the <see cref="EnableTakeAddress" /> property. If this descriptor is not the static version (i.e. IsStatic = false) it relies on it's owner.
        /// It has to be initialized before it can be used.
        /// The descriptor of this property is initialized and owned by its owner, thus when the owner is copied it will create a new instance of the descriptor and initializes it.
        /// </summary>        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<bool?> EnableTakeAddress
        {
            get
            {
                this.enableTakeAddressDescriptor ??= new PrimitiveDescriptor<bool?>();
                if (!this.enableTakeAddressDescriptor .IsInitialized)
                {                                                       
                    this.enableTakeAddressDescriptor.Initialize(this, BswApiOptions.EnableTakeAddressStatic, true, false);
                }
                return this.enableTakeAddressDescriptor;
            }        
        }

        /// <summary>
        /// Static descriptor for the <see cref="EnableTakeAddress" /> property.
        /// A non static property has to be initialized, before it can be used.
        /// </summary>        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic EnableTakeAddressStatic
        {
            get
            {                                
                return BswApiOptionsStatic.EnableTakeAddress ??= new PrimitiveDescriptorStatic("EnableTakeAddress");
            }
        }


        #endregion

        #region XML Read & Write

        /// <summary>
        /// Reads the data of an XML document and writes it to the element fields 
        /// </summary>
        /// <param name="node">The dom node</param>
        /// <param name="atElement">The line number of the current reader position. Used for ArObject creation.</param>
        /// <param name="protocol">The protocol for reading this document. The ReadHashInfo Member has to be set properly.</param>
        /// <param name="clearNonSplits">Clear the values of all non split transient properties before the read operation.
        /// This is usefull if the read operation is only done for one specific split and not for a whole autosar project file (i.e. _ar.arxml).
        /// If set to true only the split transient properties are cleared.</param>
        /// <exception cref="System.ArgumentNullException">Parameter node is null.</exception>
        /// <exception cref="System.FormatException">Value formats don't match expectation.</exception>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);                        
            XElement? nodeEnableTakeAddress = node.Element(node.Name.Namespace + "ENABLE-TAKE-ADDRESS");
            if (nodeEnableTakeAddress != null)
            {
                bool enableTakeAddress = (bool)nodeEnableTakeAddress;
                this.EnableTakeAddress.Set(enableTakeAddress);
            }
            else if(clearNonSplits)
            {
                this.EnableTakeAddress.Set(null);
            }            
        }          
              
        
        /// <summary>
        /// Writes the element data to an xml file using the given xml writer object.
        /// This function should not be called directly, only by ArObjects.  
        /// </summary>
        /// <param name="writer">The given xml writer.</param>
        /// <param name="autosarProjectFile">The autosar project file for which a smart split is done.</param>
        /// <param name="writeNonSplits">Indicates weather Non split elements should be written, i.e. a full write all.</param>
        /// <param name="splitKeyList">The property hash list for smart split only, null for writeNonSplits=true.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile? autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor>? splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits,splitKeyList);
            if (this.EnableTakeAddress.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("ENABLE-TAKE-ADDRESS", this.EnableTakeAddress.Value.Value ? "true" : "false"); 
            }
        }  
        
        #endregion        
        
        #region Generated code for ORLists

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile>? autosarProjectFileRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor ??= new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, BswApiOptions.AutosarProjectFileRefsStatic, true);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => BswApiOptionsStatic.AutosarProjectFileRefs ??= new ListDescriptorStatic("AutosarProjectFileRefs");
        #endregion

        #region Generated code for split carrier references

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile>? activeSplitCarrierRefDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile>? mainSplitCarrierRefDescriptor;

        [TransientField]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string>? readableSplitKeyDescriptor;

        [TransientField]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool>? uniqueAutosarProjectFileAssignmentDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor ??= new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, BswApiOptions.ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => BswApiOptionsStatic.ActiveSplitCarrierRef ??= new PropertyDescriptorStatic("ActiveSplitCarrierRef");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor ??= new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, BswApiOptions.MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => BswApiOptionsStatic.MainSplitCarrierRef ??= new PropertyDescriptorStatic("MainSplitCarrierRef");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor ??= new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, BswApiOptions.ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => BswApiOptionsStatic.ReadableSplitKey ??= new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor ??= new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ??= new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");

        #endregion

        #region Overridden Generated Code For Splitables

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile? GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier? OwnerSplitCarrier
        {
            get
            {
                return Owner as ISplitCarrier;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner([AllowNull] BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
 
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        #endregion

        #region XML Read & Write

        /// <summary>
        /// Clears the values of all properties that are not contained in the given split key list.
        /// </summary>
        /// <param name="splitKeyList">The descriptors of the split key properties that are kept.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);            

            if (!splitKeyList.Contains(this.EnableTakeAddress))
            {
                this.EnableTakeAddress.Set(null);
            }            
        }   

        /// <summary>
        /// Checks whether the node contains data that is not part of the split key list for a smart split
        /// </summary>
        /// <param name="node">The node to check.</param>
        /// <param name="splitKeyList">The property hash list for smart split only, null for writeNonSplits=true.</param>
        /// <returns>Returns true, if the node contains non split data.</returns>
        protected override bool HasNonSplits(XElement? node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            bool hasNonSplits = base.HasNonSplits(node, splitKeyList);
            if (!hasNonSplits)
            {
                hasNonSplits = (!splitKeyList.Contains("ENABLE-TAKE-ADDRESS") && node.Element(node.Name.Namespace + "ENABLE-TAKE-ADDRESS") != null);
            }
            return hasNonSplits;
        }

        /// <summary>
        /// Checks whether or not theres additional data on the element, different from the given hash list for a smart split
        /// </summary>        
        /// <param name="splitKeyList">The property hash list for smart split only, null for writeNonSplits=true.</param>
        /// <returns>Returns true, if the node differs from the value node.</returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            bool hasNonSplits = base.HasNonSplits(splitKeyList);
            if (!hasNonSplits)
            {
                hasNonSplits = !splitKeyList.Contains(this.EnableTakeAddress) && this.EnableTakeAddress.Value.HasValue;
            }
            return hasNonSplits;
        }

        #endregion  
        
        #region Generated code for Splitables

        public override bool IsSplitable
        {
            get
            {
                return this.Owner != null && this.Owner.IsSplitable;
            }           
        }        
        #endregion      
    }
}
